/*
 * Carries file table preview rows as DataRecord items, together with the format specification
 * string read from qFormatSpec.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGetFileTablePreviewResult
    {
        [JsonProperty("qPreview")]
        IEnumerable<DataRecord> Preview { get; set; }

        [JsonProperty("qFormatSpec")]
        string FormatSpec{ get; set; }
    }
}
