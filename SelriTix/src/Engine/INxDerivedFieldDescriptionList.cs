using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// List of derived fields. 
    /// </summary>
    [ValueClass()]
    public partial interface INxDerivedFieldDescriptionList
    {

        /// <summary>
        /// Property for the list qDerivedFieldLists. 
        /// </summary>
        [JsonProperty("qDerivedFieldLists")]
        IEnumerable<NxDerivedFieldsData> DerivedFieldLists { get; set; }

    }

}
