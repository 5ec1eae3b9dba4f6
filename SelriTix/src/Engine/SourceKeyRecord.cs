/*
 * Pairs a list of key field names with a list of table names as plain enumerables, which Json.NET
 * maps to qKeyFields and qTables and which stay null until set.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class SourceKeyRecord : ISourceKeyRecord
    {
        private IEnumerable<string> _keyFields;

        [JsonProperty("qKeyFields")]
        public IEnumerable<string> KeyFields
        {
            get => _keyFields;
            set => _keyFields = value;
        }

        private IEnumerable<string> _tables;

        [JsonProperty("qTables")]
        public IEnumerable<string> Tables
        {
            get => _tables;
            set => _tables = value;
        }
    }
}
