using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains data for DerivedDefinitions 
    /// </summary>
    [ValueClass()]
    public partial interface INxDerivedDefinitionData
    {
        /// <summary>
        /// Property for the name of the DerivedDefinition. 
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Property that shows how many fieldparameters that are part of the DerivedDefinition. 
        /// </summary>
        [JsonProperty("qNoOfFieldParameters")]
        int NoOfFieldParameters { get; set; }

        /// <summary>
        /// Property for tags. 
        /// </summary>
        [JsonProperty("qTags")]
        IEnumerable<string> Tags { get; set; }

        /// <summary>
        /// Property for the fielddefinitions of the DerivedDefinition. 
        /// </summary>
        [JsonProperty("qFieldDefs")]
        IEnumerable<NxFieldDerivedDefinition> FieldDefs { get; set; }

        /// <summary>
        /// Property for the groupdefinitions of the DerivedDefinition. 
        /// </summary>
        [JsonProperty("qGroupDefs")]
        IEnumerable<NxGroupDerivedDefinition> GroupDefs { get; set; }

    }

}
