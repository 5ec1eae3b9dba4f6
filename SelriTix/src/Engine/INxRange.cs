/*
 * A range given as a starting int under qFrom and an int count under qCount.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxRange
    {
        [JsonProperty("qFrom")]
        int From { get; set; }

        [JsonProperty("qCount")]
        int Count { get; set; }
    }
}
