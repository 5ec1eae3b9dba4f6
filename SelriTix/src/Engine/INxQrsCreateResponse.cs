/*
 * Returns the app together with lists of added objects, added internals and added data segments;
 * unlike the bulk request it has no data connection or static content list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxQrsCreateResponse
    {
        [JsonProperty("qApp")]
        NxQrsApp App { get; set; }

        [JsonProperty("qAddedAppObjects")]
        IEnumerable<NxQrsAddedObject> AddedAppObjects { get; set; }

        [JsonProperty("qAddedAppInternals")]
        IEnumerable<NxQrsAddedObject> AddedAppInternals { get; set; }

        [JsonProperty("qAddedAppDataSegments")]
        IEnumerable<NxQrsAddedDataSegment> AddedAppDataSegments { get; set; }
    }
}
