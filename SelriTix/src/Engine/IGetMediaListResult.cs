/*
 * Pairs a MediaList with a boolean result under the JSON keys qList and qReturn.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGetMediaListResult
    {
        [JsonProperty("qList")]
        MediaList List { get; set; }

        [JsonProperty("qReturn")]
        bool Return { get; set; }
    }
}
