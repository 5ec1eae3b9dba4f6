using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines a range, either single value or contiguous.
    /// </summary>
    [ValueClass]
    public class Range : IRange
    {
        /// <summary>
        /// Plain backing fields; values are carried as given, with no check that Min is at most
        /// Max.
        /// </summary>
        private double _min;
        private double _max;
        /// <summary>
        /// Both inclusion flags default to false, so a range built without setting them excludes
        /// both ends.
        /// </summary>
        private bool _minInclEq;
        private bool _maxInclEq;

        /// <summary>
        /// Gets or sets a <see cref="double"/> instance specifying the minimum value of the range.
        /// </summary>
        [JsonProperty("qMin")]
        public double Min { get => _min; set => _min = value; }

        /// <summary>
        /// Gets or sets a <see cref="double"/> instance specifying the maximum value of the range.
        /// </summary>
        [JsonProperty("qMax")]
        public double Max { get => _max; set => _max = value; }

        /// <summary>
        /// Gets or sets a <see cref="bool"/> object specifying if the min value is included in the range.
        /// </summary>
        [JsonProperty("qMinInclEq")]
        public bool MinInclEq { get => _minInclEq; set => _minInclEq = value; }

        /// <summary>
        /// Gets or sets a <see cref="bool"/> object specifying if the max value is included in the range.
        /// </summary>
        [JsonProperty("qMaxInclEq")]
        public bool MaxInclEq { get => _maxInclEq; set => _maxInclEq = value; }
    }
}
