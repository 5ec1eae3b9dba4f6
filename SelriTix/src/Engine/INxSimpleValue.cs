/*
 * A text value paired with a double number under qText and qNum.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxSimpleValue
    {
        [JsonProperty("qText")]
        string Text { get; set; }

        [JsonProperty("qNum")]
        double Num { get; set; }
    }
}
