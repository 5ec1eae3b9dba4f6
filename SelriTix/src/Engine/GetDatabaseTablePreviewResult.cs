/*
 * Response holder for a database table preview: the preview records under qPreview and an integer
 * row count under qRowCount, which is zero until set.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GetDatabaseTablePreviewResult : IGetDatabaseTablePreviewResult
    {
        private IEnumerable<DataRecord> _preview;
        private int _rowCount;

        [JsonProperty("qPreview")]
        public IEnumerable<DataRecord> Preview
        {
            get { return _preview; }
            set { _preview = value; }
        }

        [JsonProperty("qRowCount")]
        public int RowCount
        {
            get { return _rowCount; }
            set { _rowCount = value; }
        }
    }
}
