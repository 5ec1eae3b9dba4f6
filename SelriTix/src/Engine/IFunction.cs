using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// An engine function, given by its name, its group and its signature string.
    /// </summary>
    [ValueClass]
    public interface IFunction
    {
        /// <summary>
        /// Gets or sets Name.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }
        /// <summary>
        /// Gets or sets Group.
        /// </summary>
        [JsonProperty("qGroup")]
        FunctionGroup Group { get; set; }
        /// <summary>
        /// Gets or sets Signature.
        /// </summary>
        [JsonProperty("qSignature")]
        string Signature { get; set; }
    }
}
