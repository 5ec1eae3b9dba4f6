/*
 * Response holder for file table preview records, under qPreview, and the format specification
 * string returned with them, under qFormatSpec.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GetFileTablePreviewResult : IGetFileTablePreviewResult
    {
        private IEnumerable<DataRecord> _preview;
        private string _formatSpec;

        [JsonProperty("qPreview")]
        public IEnumerable<DataRecord> Preview
        {
            get { return _preview; }
            set { _preview = value; }
        }

        [JsonProperty("qFormatSpec")]
        public string FormatSpec
        {
            get { return _formatSpec; }
            set { _formatSpec = value; }
        }
    }
}
