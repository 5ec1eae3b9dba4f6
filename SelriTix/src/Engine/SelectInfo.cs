/*
 * Bundles the inputs of a selection: an optional text search, a low and a high numeric bound with
 * a number format, lists of range and continuous-range entries, and two flags. Every member is a
 * plain backing field exposed through a property that Json.NET maps to its q-prefixed name. The
 * class has no logic of its own and enforces no rule between its members.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class SelectInfo : ISelectInfo
    {
        private string _textSearch;

        [JsonProperty("qTextSearch")]
        public string TextSearch
        {
            get => _textSearch;
            set => _textSearch = value;
        }

        /// <summary>
        /// These bounds hold 0 until they are assigned, and nothing here checks that RangeLo is not
        /// above RangeHi.
        /// </summary>
        private double _rangeLo;

        [JsonProperty("qRangeLo")]
        public double RangeLo
        {
            get => _rangeLo;
            set => _rangeLo = value;
        }

        private double _rangeHi;

        [JsonProperty("qRangeHi")]
        public double RangeHi
        {
            get => _rangeHi;
            set => _rangeHi = value;
        }

        private FieldAttributes _numberFormat;

        [JsonProperty("qNumberFormat")]
        public FieldAttributes NumberFormat
        {
            get => _numberFormat;
            set => _numberFormat = value;
        }

        /// <summary>
        /// This list and ContinuousRangeInfo are separate and null until set, so a caller fills in
        /// whichever one it needs.
        /// </summary>
        private IEnumerable<RangeSelectInfo> _rangeInfo;

        [JsonProperty("qRangeInfo")]
        public IEnumerable<RangeSelectInfo> RangeInfo
        {
            get => _rangeInfo;
            set => _rangeInfo = value;
        }

        private bool _softLock;

        [JsonProperty("qSoftLock")]
        public bool SoftLock
        {
            get => _softLock;
            set => _softLock = value;
        }

        private IEnumerable<Range> _continuousRangeInfo;

        [JsonProperty("qContinuousRangeInfo")]
        public IEnumerable<Range> ContinuousRangeInfo
        {
            get => _continuousRangeInfo;
            set => _continuousRangeInfo = value;
        }

        private bool _selectFieldSearch;

        [JsonProperty("qSelectFieldSearch")]
        public bool SelectFieldSearch
        {
            get => _selectFieldSearch;
            set => _selectFieldSearch = value;
        }
    }
}
