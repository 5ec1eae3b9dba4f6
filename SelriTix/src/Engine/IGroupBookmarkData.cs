/*
 * Binds a group identifier and an integer cycle position to the JSON keys qId and qCyclePos.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGroupBookmarkData
    {
        [JsonProperty("qId")]
        string Id { get; set; }

        [JsonProperty("qCyclePos")]
        int CyclePos{ get; set; }
    }
}
