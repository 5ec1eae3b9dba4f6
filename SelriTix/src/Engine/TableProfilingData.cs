/*
 * Carries a 64-bit row count and a list of per-field profiling entries, serialized by Json.NET
 * under qNoOfRows and qFieldProfiling; the list stays null until set.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class TableProfilingData : ITableProfilingData
    {
        private long _noOfRows;

        [JsonProperty("qNoOfRows")]
        public long NoOfRows
        {
            get => _noOfRows;
            set => _noOfRows = value;
        }

        private IEnumerable<FieldInTableProfilingData> _fieldProfiling;

        [JsonProperty("qFieldProfiling")]
        public IEnumerable<FieldInTableProfilingData> FieldProfiling
        {
            get => _fieldProfiling;
            set => _fieldProfiling = value;
        }
    }
}
