/*
 * Carries one engine progress message: a numeric code and its parameter strings, read from
 * qMessageCode and qMessageParameters.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class ProgressMessage : IProgressMessage
    {
        [JsonProperty("qMessageCode")]
        public int MessageCode { get; set; }

        [JsonProperty("qMessageParameters")]
        public IEnumerable<string> MessageParameters { get; set; }
    }
}
