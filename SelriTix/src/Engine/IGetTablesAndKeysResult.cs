/*
 * Carries table records and source key records, read from the lowercase JSON keys qtr and qk.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGetTablesAndKeysResult
    {
        [JsonProperty("qtr")]
        IEnumerable<TableRecord> Tr { get; set; }

        [JsonProperty("qk")]
        IEnumerable<SourceKeyRecord> K { get; set; }
    }
}
