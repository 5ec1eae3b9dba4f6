/*
 * Result of a data export: a URL string and a sequence of int warnings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IExportDataResult
{
    [JsonProperty("qUrl")]
    string Url { get; set; }

    [JsonProperty("qWarnings")]
    IEnumerable<int> Warnings { get; set; }
}
