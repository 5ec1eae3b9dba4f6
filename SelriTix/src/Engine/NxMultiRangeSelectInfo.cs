/*
 * Holds a sequence of NxRangeSelectInfo and a sequence of column indexes in plain fields; neither
 * has a default, so both are null until set or read from JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxMultiRangeSelectInfo : INxMultiRangeSelectInfo
    {
        private IEnumerable<NxRangeSelectInfo> _ranges;
        private IEnumerable<int> _columnsToSelect;

        [JsonProperty("qRanges")]
        public IEnumerable<NxRangeSelectInfo> Ranges
        {
            get { return _ranges;}
            set { _ranges = value; }
        }

        [JsonProperty("qColumnsToSelect")]
        public IEnumerable<int> ColumnsToSelect
        {
            get { return _columnsToSelect;}
            set { _columnsToSelect = value; }
        }
    }
}
