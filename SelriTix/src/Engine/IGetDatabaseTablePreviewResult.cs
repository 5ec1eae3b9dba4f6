/*
 * Carries preview rows of a database table as DataRecord items, plus an integer row count under
 * qRowCount.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGetDatabaseTablePreviewResult
    {
        [JsonProperty("qPreview")]
        IEnumerable<DataRecord> Preview { get; set; }

        [JsonProperty("qRowCount")]
        int RowCount{ get; set; }
    }
}
