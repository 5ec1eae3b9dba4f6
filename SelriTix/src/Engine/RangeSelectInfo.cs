using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines a range to select data within.
    /// </summary>
    [ValueClass]
    public class RangeSelectInfo : IRangeSelectInfo
    {
        /// <summary>
        /// All fields start at their defaults: both bounds 0 and the measure null.
        /// </summary>
        private double _rangeLo;
        private double _rangeHi;
        /// <summary>
        /// The measure must be the measure definition, not its display label; a label will not
        /// match.
        /// </summary>
        private string _measure;

        /// <summary>
        /// Gets or sets a <see cref="double"/> value specifying the low value of the range to select.
        ///
        /// Default is 0.
        /// </summary>
        [JsonProperty("qRangeLo")]
        public double RangeLo { get => _rangeLo; set => _rangeLo = value; }

        /// <summary>
        /// Gets or sets a <see cref="double"/> value specifying the high value of the range to select.
        /// </summary>
        [JsonProperty("qRangeHi")]
        public double RangeHi { get => _rangeHi; set => _rangeHi = value; }

        /// <summary>
        /// Gets or sets a <see cref="string"/> value specifying the measure of the field to select.
        ///
        /// Note that this is the qDef property of the definition in a measure and not the label
        /// as seen on the UI.
        /// </summary>
        [JsonProperty("qMeasure")]
        public string Measure { get => _measure; set => _measure = value; }
    }
}
