using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// A single field value. Number is only meaningful when IsNumeric is true, and Text holds the
    /// text form of the value.
    /// </summary>
    [ValueClass]
    public interface IFieldValue
    {
        /// <summary>
        /// Gets or sets Text.
        /// </summary>
        [JsonProperty("qText")]
        string Text { get; set; }
        /// <summary>
        /// Gets or sets IsNumeric.
        /// </summary>
        [JsonProperty("qIsNumeric")]
        bool IsNumeric { get; set; }
        /// <summary>
        /// Gets or sets Number.
        /// </summary>
        [JsonProperty("qNumber")]
        double Number { get; set; }
    }
}
