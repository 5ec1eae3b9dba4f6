/*
 * Carries one app plus a separate list of change operations for each content kind, with each list
 * typed by the matching operation shape.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxQrsBulkRequest
    {
        [JsonProperty("qApp")]
        NxQrsApp App { get; set; }

        [JsonProperty("qChangedObjects")]
        IEnumerable<NxQrsObjectOperation> ChangedObjects { get; set; }

        /// <summary>
        /// Internals use the same NxQrsObjectOperation element type as qChangedObjects; only the
        /// key tells them apart.
        /// </summary>
        [JsonProperty("qChangedAppInternals")]
        IEnumerable<NxQrsObjectOperation> ChangedAppInternals { get; set; }

        [JsonProperty("qChangedDataConnections")]
        IEnumerable<NxQrsConnectionOperation> ChangedDataConnections { get; set; }

        [JsonProperty("qChangedAppDataSegments")]
        IEnumerable<NxQrsAppDataSegmentOperation> ChangedAppDataSegments { get; set; }

        [JsonProperty("qChangedStaticContent")]
        IEnumerable<NxQrsStaticContentOperation> ChangedStaticContent { get; set; }
    }
}
