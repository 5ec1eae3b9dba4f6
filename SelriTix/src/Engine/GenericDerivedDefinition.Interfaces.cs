using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// Wraps the properties of one derived definition.
    /// </summary>
    [ValueClass]
    public interface IGenericDerivedDefinitionEntry
    {
        /// <summary>
        /// Gets or sets Properties.
        /// </summary>
        [JsonProperty("qProperties")]
        GenericDerivedDefinitionProperties Properties { get; set; }
    }

    /// <summary>
    /// A list of derived definition entries, visible only within this assembly.
    /// </summary>
    [ValueClass]
    internal interface IGenericDerivedDefinitionEntryList
    {
        /// <summary>
        /// Gets or sets EntryList.
        /// </summary>
        [JsonProperty("qEntryList")]
        IEnumerable<GenericDerivedDefinitionEntry> EntryList { get; set; }
    }

    /// <summary>
    /// Properties of a derived definition, giving its info, the definition itself and its metadata
    /// definition.
    /// </summary>
    [ValueClass]
    public interface IGenericDerivedDefinitionProperties
    {
        /// <summary>
        /// Gets or sets Info.
        /// </summary>
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }
        /// <summary>
        /// Gets or sets DerivedDefinition.
        /// </summary>
        [JsonProperty("qDerivedDefinition")]
        NxDerivedDefinition DerivedDefinition { get; set; }
        /// <summary>
        /// Gets or sets MetaDef.
        /// </summary>
        [JsonProperty("qMetaDef")]
        NxMetaDef MetaDef { get; set; }
    }
}
