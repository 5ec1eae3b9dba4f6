using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains a groupdefinition for a derivedDefinition. 
    /// </summary>
    [ValueClass()]
    [JsonObject()]
    public partial interface INxDerivedGroup : IAbstractStructure
    {

        /// <summary>
        /// Property for the id of the groupdefinition.
        /// </summary>
        [JsonProperty("qId")]
        string Id { get; set; }

        /// <summary>
        /// Property for he name of the groupdefinition.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Property for grouping type.
        /// </summary>
        [JsonProperty("qGrouping")]
        NxGrpType Grouping { get; set; }

        /// <summary>
        /// Property for the fielddefinitions in the groupDefinition. 
        /// </summary>
        [JsonProperty("qFieldDefs")]
        IEnumerable<string> FieldDefs { get; set; }

    }

}
