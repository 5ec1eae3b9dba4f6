/*
 * A text value paired with an integer element number under qText and qElemNo.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxSimpleDimValue
    {
        [JsonProperty("qText")]
        string Text { get; set; }

        [JsonProperty("qElemNo")]
        int ElemNo { get; set; }
    }
}
