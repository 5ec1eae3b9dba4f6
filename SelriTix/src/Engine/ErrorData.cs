using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Script error details from the engine. Fields missing from the payload keep their defaults,
    /// so strings and Message come back null.
    /// </summary>
    [ValueClass]
    public class ErrorData : IErrorData
    {
        /// <summary>
        /// Error string description, from engine
        /// </summary>
        [JsonProperty("qErrorString")]
        public string ErrorString { get; set; }
        /// <summary>
        /// End of error string
        /// </summary>
        [JsonProperty("qLineEnd")]
        public string LineEnd { get; set; }
        /// <summary>
        /// Correct line of script
        /// </summary>
        [JsonProperty("qLine")]
        public string Line { get; set; }
        /// <summary>
        /// ID of load script error code
        /// </summary>
        [JsonProperty("qErrorDataCode")]
        public ErrorDataCode ErrorDataCode { get; set; }
        /// <summary>
        /// ProgressMessage with error
        /// </summary>
        [JsonProperty("qMessage")]
        public ProgressMessage Message { get; set; }
    }
}
