using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;

namespace SelriTix.Engine
{
    /// <summary>
    /// Error payload reused by layouts such as dimension info and trendlines.
    /// </summary>
    [JsonObject]
    [ValueClass]
    public interface INxValidationError : IAbstractStructure
    {
        /// <summary>
        /// An error code.
        /// </summary>
        [JsonProperty("qErrorCode")]
        int ErrorCode { get; set; }

        /// <summary>
        /// Additional information about the error.
        /// </summary>
        [JsonProperty("qContext")]
        string Context { get; set; }

        /// <summary>
        /// Additional and more detailed information about the error.
        /// </summary>
        [JsonProperty("qExtendedMessage")]
        string ExtendedMessage { get; set; }
    }
}
