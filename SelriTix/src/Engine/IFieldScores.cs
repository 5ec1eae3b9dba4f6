using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Per-field scores returned by the engine, carrying both the raw field name and a readable
    /// name.
    /// </summary>
    [ValueClass]
    public interface IFieldScores
    {
        /// <summary>
        /// Gets or sets FieldName.
        /// </summary>
        [JsonProperty("qFieldName")]
        string FieldName { get; set; }
        /// <summary>
        /// Gets or sets ReadableName.
        /// </summary>
        [JsonProperty("qReadableName")]
        string ReadableName { get; set; }
        /// <summary>
        /// Gets or sets CardinalRatio.
        /// </summary>
        [JsonProperty("qCardinalRatio")]
        double CardinalRatio { get; set; }
        /// <summary>
        /// Gets or sets SymbolScore.
        /// </summary>
        [JsonProperty("qSymbolScore")]
        double SymbolScore { get; set; }
        /// <summary>
        /// Gets or sets RowScore.
        /// </summary>
        [JsonProperty("qRowScore")]
        double RowScore { get; set; }
    }
}
