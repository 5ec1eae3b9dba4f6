using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains information for a specific DerivedDefinitions in App globals. 
    /// </summary>
    [ValueClass()]
    public partial interface INxDerivedDefinition
    {
        /// <summary>
        /// Property for the DerivedDefinition name in the app. 
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Property for tagging the DerivedDefinition.
        /// </summary>
        [JsonProperty("qTags")]
        IEnumerable<string> Tags { get; set; }

        /// <summary>
        /// Property for the parameters. 
        /// </summary>
        [JsonProperty("qParameters")]
        IEnumerable<NxDerivedDefinitionParameterDesc> Parameters { get; set; }

        /// <summary>
        /// Property for the fielddefinitions of the DerivedDefinition. 
        /// </summary>
        [JsonProperty("qFieldDefs")]
        IEnumerable<NxFieldDerivedDefinition> FieldDefs { get; set; }

        /// <summary>
        /// Property for the groupdefinitions of the definition. 
        /// </summary>
        [JsonProperty("qGroupDefs")]
        IEnumerable<NxGroupDerivedDefinition> GroupDefs { get; set; }

    }

}
