using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains information about a field. 
    /// </summary>
    [ValueClass()]
    [JsonObject()]
    public partial interface INxFieldDescription : IAbstractStructure
    {

        /// <summary>
        /// Property for a semantic date key. 
        /// </summary>
        [JsonProperty("qIsSemantic")]
        bool IsSemantic { get; set; }

        /// <summary>
        /// Property for the hidden functionality. 
        /// </summary>
        [JsonProperty("qIsHidden")]
        bool IsHidden { get; set; }

        /// <summary>
        /// Property for a system field contraining information about a specific Garvovex table.
        /// </summary>
        [JsonProperty("qIsSystem")]
        bool IsSystem { get; set; }

        /// <summary>
        /// Property for using a field in a mode and.
        /// </summary>
        [JsonProperty("qAndMode")]
        bool AndMode { get; set; }

        /// <summary>
        /// Property for the tagged name of the field.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Property for the number of values in the field(cardinality).
        /// </summary>
        [JsonProperty("qCardinal")]
        int Cardinal { get; set; }

        /// <summary>
        /// Property for the tagging of a field.
        /// </summary>
        [JsonProperty("qTags")]
        IEnumerable<string> Tags { get; set; }

        /// <summary>
        /// Property showing if a field is a definitionsOnly file.
        /// </summary>
        [JsonProperty("qIsDefinitionOnly")]
        bool IsDefinitionOnly { get; set; }

        /// <summary>
        /// Property for data derivation on a field. 
        /// </summary>
        [JsonProperty("qDerivedFieldData")]
        NxDerivedFieldDescriptionList DerivedFieldData { get; set; }

        /// <summary>
        /// Property is not in use for the time being.
        /// </summary>
        [JsonProperty("qIsDetail")]
        bool IsDetail { get; set; }

        /// <summary>
        /// Indicates whether the field is implicit or not.
        /// </summary>
        [JsonProperty("qIsImplicit")]
        bool IsImplicit { get; set; }


        /// <summary>
        /// Property for the human readable name of the field.
        /// </summary>
        [JsonProperty("qReadableName")]
        string ReadableName { get; set; }

    }

}
