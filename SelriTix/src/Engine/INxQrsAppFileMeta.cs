/*
 * Describes one stored piece of an app file by ID, starting position, size, content hash and
 * attributes, each under a q-prefixed JSON key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsAppFileMeta:IAbstractStructure
    {
        [JsonProperty("qId")]
        string Id { get; set; }

        [JsonProperty("qStartPos")]
        long StartPos { get; set; }

        [JsonProperty("qSize")]
        long Size { get; set; }

        [JsonProperty("qContentHash")]
        string ContentHash { get; set; }

        [JsonProperty("qAttributes")]
        IEnumerable<char> Attributes { get; set; }
    }
}
