/*
 * Pairs a numeric Range with a measure index and a dimension index, serialized under qRange,
 * qMeasureIx and qDimensionIx.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxTreeRangeSelectInfo
    {
        [JsonProperty("qRange")]
        Range Range { get; set; }
    
        [JsonProperty("qMeasureIx")]
        int MeasureIx { get; set; }
    
        [JsonProperty("qDimensionIx")]
        int DimensionIx { get; set; }
    }
}
