using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// Result of an object data export. Url can be empty or null when the engine does not fill it,
    /// and a missing qWarnings leaves Warnings null rather than empty.
    /// </summary>
    [ValueClass]
    public class ExportDataResult : IExportDataResult
    {
        /// <summary>
        /// Link to where the object data exports are available.
        ///It may be delegated from the reverse proxy and is not exposed by the engine.
        /// </summary>
        [JsonProperty("qUrl")]
        public string Url { get; set; }
        /// <summary>
        /// Any export-related warnings generated from a search execution. Currently, this is part of the Search Suggestion API only.
        /// </summary>
        [JsonProperty("qWarnings")]
        public IEnumerable<int> Warnings { get; set; }
    }
}
