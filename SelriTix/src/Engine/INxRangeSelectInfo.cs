/*
 * Combines a Range value with an integer measure index under qRange and qMeasureIx.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxRangeSelectInfo
    {
        [JsonProperty("qRange")]
        Range Range { get; set; }

        [JsonProperty("qMeasureIx")]
        int MeasureIx { get; set; }
    }
}
