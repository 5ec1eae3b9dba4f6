/*
 * Carries a file table's DataField list along with a format specification string under
 * qFormatSpec.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGetFileTableFieldsResult
    {
        [JsonProperty("qFields")]
        IEnumerable<DataField> Fields { get; set; }

        [JsonProperty("qFormatSpec")]
        string FormatSpec{ get; set; }
    }
}
