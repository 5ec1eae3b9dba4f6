using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    /// <summary>
    /// Numeric range. Each bound is included or excluded by its flag, so Min 1, Max 5, MinInclEq
    /// true, MaxInclEq false gives [1,5).
    /// </summary>
    [ValueClass]
    public interface IRange
    {
        /// <summary>
        /// Lower numeric limit.
        /// </summary>
        [JsonProperty("qMin")]
        double Min { get; set; }

        /// <summary>
        /// Upper numeric limit.
        /// </summary>
        [JsonProperty("qMax")]
        double Max { get; set; }

        /// <summary>
        /// If true, the NxRange::qMin value is included in the range.
        /// </summary>
        [JsonProperty("qMinInclEq")]
        bool MinInclEq { get; set; }

        /// <summary>
        /// If true, the NxRange::qMax value is included in the range.
        /// </summary>
        [JsonProperty("qMaxInclEq")]
        bool MaxInclEq { get; set; }
    }
}
