using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Settings that choose which fields a field list includes. The PropertiesFor attribute pairs
    /// this type with the FieldList layout, so the two must stay in step if either is renamed. Each
    /// flag widens the list to take in one more kind of field, such as system, hidden, derived or
    /// implicit fields.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.FieldList")]
    public interface IFieldListDef : IAbstractStructure
    {
        /// <summary>
        /// Gets or sets ShowSystem.
        /// </summary>
        [JsonProperty("qShowSystem")]
        bool ShowSystem { get; set; }
        /// <summary>
        /// Gets or sets ShowHidden.
        /// </summary>
        [JsonProperty("qShowHidden")]
        bool ShowHidden { get; set; }
        /// <summary>
        /// Gets or sets ShowSemantic.
        /// </summary>
        [JsonProperty("qShowSemantic")]
        bool ShowSemantic { get; set; }
        /// <summary>
        /// Gets or sets ShowSrcTables.
        /// </summary>
        [JsonProperty("qShowSrcTables")]
        bool ShowSrcTables { get; set; }
        /// <summary>
        /// Gets or sets ShowDefinitionOnly.
        /// </summary>
        [JsonProperty("qShowDefinitionOnly")]
        bool ShowDefinitionOnly { get; set; }
        /// <summary>
        /// Gets or sets ShowDerivedFields.
        /// </summary>
        [JsonProperty("qShowDerivedFields")]
        bool ShowDerivedFields { get; set; }
        /// <summary>
        /// Gets or sets ShowImplicit.
        /// </summary>
        [JsonProperty("qShowImplicit")]
        bool ShowImplicit { get; set; }
    }

    /// <summary>
    /// Layout returned for a field list definition. LayoutFor names the matching definition type by
    /// its full string. That string must track any rename of that type, because it is not checked
    /// at compile time.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.FieldListDef")]
    public interface IFieldList : IAbstractStructure
    {
        /// <summary>
        /// Gets or sets Items.
        /// </summary>
        [JsonProperty("qItems")]
        IEnumerable<NxFieldDescription> Items { get; set; }
    }
}
