/*
 * Holds the same five keys as the app container shape, qApp plus four lists, but without the
 * JsonObject attribute or the IAbstractStructure base.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxQrsAppResponse
    {
        [JsonProperty("qApp")]
        NxQrsApp App { get; set; }

        [JsonProperty("qAppObjects")]
        IEnumerable<NxQrsAppObject> AppObjects { get; set; }

        [JsonProperty("qAppInternals")]
        IEnumerable<NxQrsAppObject> AppInternals { get; set; }

        [JsonProperty("qDataConnections")]
        IEnumerable<NxQrsConnection> DataConnections { get; set; }

        [JsonProperty("qAppDataSegments")]
        IEnumerable<NxQrsDatasegment> AppDataSegments { get; set; }
    }
}
