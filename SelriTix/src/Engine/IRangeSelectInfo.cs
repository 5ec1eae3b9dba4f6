using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    /// <summary>
    /// Axis range selection with a low bound, a high bound and a measure name.
    /// </summary>
    [ValueClass]
    public interface IRangeSelectInfo
    {
        /// <summary>
        /// Lower X-value of the selection area. For a x-axis this is processed as a dimension selection. For a y-axis this is processed as a measure selection.
        /// </summary>
        [JsonProperty("qRangeLo")]
        double RangeLo { get; set; }

        /// <summary>
        /// Upper X-value of the selection area. For a x-axis this is processed as a dimension selection. For a y-axis this is processed as a measure selection.
        /// </summary>
        [JsonProperty("qRangeHi")]
        double RangeHi { get; set; }

        /// <summary>
        /// Name of the measure to be used in the selection when handling a y-axis selection. The value of this property is ignored when handling a x-axis selection.
        /// </summary>
        [JsonProperty("qMeasure")]
        string Measure { get; set; }
    }
}
