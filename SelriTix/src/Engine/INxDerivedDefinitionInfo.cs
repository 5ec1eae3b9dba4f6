using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains info about a definition. 
    /// </summary>
    [ValueClass()]
    public partial interface INxDerivedDefinitionInfo
    {
        /// <summary>
        /// Property for the id of the DerivedDefinition.
        /// </summary>
        [JsonProperty("qId")]
        string Id { get; set; }

        /// <summary>
        /// Property for the name of the DerivedDefinition.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Property for tags. 
        /// </summary>
        [JsonProperty("qTags")]
        IEnumerable<string> Tags { get; set; }

        /// <summary>
        /// Property that shows how many fieldparameters the DerivedDefinition has. 
        /// </summary>
        [JsonProperty("qNbrFieldParameters")]
        int NbrFieldParameters { get; set; }

    }

}
