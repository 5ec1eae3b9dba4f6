/*
 * Response holder for two sequences, TableRecord items under qtr and SourceKeyRecord items under
 * qk, exposed as Tr and K and stored as given.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GetTablesAndKeysResult : IGetTablesAndKeysResult
    {
        private IEnumerable<TableRecord> _tr;
        private IEnumerable<SourceKeyRecord> _k;

        [JsonProperty("qtr")]
        public IEnumerable<TableRecord> Tr
        {
            get { return _tr; }
            set { _tr = value; }
        }

        [JsonProperty("qk")]
        public IEnumerable<SourceKeyRecord> K
        {
            get { return _k; }
            set { _k = value; }
        }
    }
}
