/*
 * Identifies an app by ID and content hash and lists file metadata entries, each an
 * NxQrsAppFileMeta, under qMeta.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsEngineApp:IAbstractStructure
    {
        [JsonProperty("qId")]
        string Id { get; set; }

        [JsonProperty("qContentHash")]
        string ContentHash { get; set; }

        [JsonProperty("qMeta")]
        IEnumerable<NxQrsAppFileMeta> Meta { get; set; }
    }
}
