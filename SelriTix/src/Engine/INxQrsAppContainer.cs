/*
 * Bundles one app with its objects, internals, data connections and data segments into a single
 * JSON object under q-prefixed keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsAppContainer:IAbstractStructure
    {
        [JsonProperty("qApp")]
        NxQrsApp App { get; set; }

        [JsonProperty("qAppObjects")]
        IEnumerable<NxQrsAppObject> AppObjects { get; set; }

        /// <summary>
        /// Internals reuse the NxQrsAppObject type; only the key separates them from qAppObjects.
        /// </summary>
        [JsonProperty("qAppInternals")]
        IEnumerable<NxQrsAppObject> AppInternals { get; set; }

        [JsonProperty("qDataConnections")]
        IEnumerable<NxQrsConnection> DataConnections { get; set; }

        [JsonProperty("qAppDataSegments")]
        IEnumerable<NxQrsDatasegment> AppDataSegments { get; set; }
    }

}
