/*
 * A tick with a text label and double start and end values under qText, qStart and qEnd.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxTickCell
    {
        [JsonProperty("qText")]
        string Text { get; set; }

        [JsonProperty("qStart")]
        double Start { get; set; }

        [JsonProperty("qEnd")]
        double End { get; set; }
    }

}
