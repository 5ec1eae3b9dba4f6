using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Struct containing derivedDefinition data for the App globals field. 
    /// </summary>
    [ValueClass()]
    public partial interface INxDerivedFieldsData
    {

        /// <summary>
        /// Property for deivedDefinition name for the field.
        /// </summary>
        [JsonProperty("qDerivedDefinitionName")]
        string DerivedDefinitionName { get; set; }

        /// <summary>
        /// Property for the fielddefintions of the derivedDefinition. 
        /// </summary>
        [JsonProperty("qFieldDefs")]
        IEnumerable<NxDerivedField> FieldDefs { get; set; }

        /// <summary>
        /// Property for the groupdefintions of the derivedDefinition.
        /// </summary>
        [JsonProperty("qGroupDefs")]
        IEnumerable<NxDerivedGroup> GroupDefs { get; set; }

        /// <summary>
        /// Property with tags. 
        /// </summary>
        [JsonProperty("qTags")]
        IEnumerable<string> Tags { get; set; }

    }

}
