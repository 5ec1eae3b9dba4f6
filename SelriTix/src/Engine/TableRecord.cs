/*
 * Describes one table as a flat set of fields mapped by Json.NET: name, row count, field list,
 * position, comment, tags and profiling data, plus flags for loose, direct discovery and
 * synthetic. Every property is a plain backing field with no checks between members. For example,
 * NoOfRows is never compared with ProfilingData.NoOfRows.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class TableRecord : ITableRecord
    {
        private string _name;

        [JsonProperty("qName")]
        public string Name
        {
            get => _name;
            set => _name = value;
        }

        private bool _loose;

        [JsonProperty("qLoose")]
        public bool Loose
        {
            get => _loose;
            set => _loose = value;
        }

        /// <summary>
        /// This is a long, so row counts above int.MaxValue (2,147,483,647) still fit.
        /// </summary>
        private long _noOfRows;

        [JsonProperty("qNoOfRows")]
        public long NoOfRows
        {
            get => _noOfRows;
            set => _noOfRows = value;
        }

        /// <summary>
        /// This stays null until it is assigned or deserialized, so code that enumerates Fields
        /// must allow for null.
        /// </summary>
        private IEnumerable<FieldInTableData> _fields;

        [JsonProperty("qFields")]
        public IEnumerable<FieldInTableData> Fields
        {
            get => _fields;
            set => _fields = value;
        }

        private Point _pos;

        [JsonProperty("qPos")]
        public Point Pos
        {
            get => _pos;
            set => _pos = value;
        }

        private string _comment;

        [JsonProperty("qComment")]
        public string Comment
        {
            get => _comment;
            set => _comment = value;
        }

        /// <summary>
        /// The three boolean flags are false until they are set.
        /// </summary>
        private bool _isDirectDiscovery;

        [JsonProperty("qIsDirectDiscovery")]
        public bool IsDirectDiscovery
        {
            get => _isDirectDiscovery;
            set => _isDirectDiscovery = value;
        }

        private bool _isSynthetic;

        [JsonProperty("qIsSynthetic")]
        public bool IsSynthetic
        {
            get => _isSynthetic;
            set => _isSynthetic = value;
        }

        private IEnumerable<string> _tableTags;

        [JsonProperty("qTableTags")]
        public IEnumerable<string> TableTags
        {
            get => _tableTags;
            set => _tableTags = value;
        }

        private TableProfilingData _profilingData;

        [JsonProperty("qProfilingData")]
        public TableProfilingData ProfilingData
        {
            get => _profilingData;
            set => _profilingData = value;
        }
    }
}
