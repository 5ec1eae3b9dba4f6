/*
 * Response holder for a file table's fields, under qFields, and its format specification string,
 * under qFormatSpec; the sequence is stored as given.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GetFileTableFieldsResult : IGetFileTableFieldsResult
    {
        private IEnumerable<DataField> _fields;
        private string _formatSpec;

        [JsonProperty("qFields")]
        public IEnumerable<DataField> Fields
        {
            get { return _fields; }
            set { _fields = value; }
        }

        [JsonProperty("qFormatSpec")]
        public string FormatSpec
        {
            get { return _formatSpec; }
            set { _formatSpec = value; }
        }
    }
}
