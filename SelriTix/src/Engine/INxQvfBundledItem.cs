/*
 * Holds one bundled item as a type string and a byte sequence under qType and qBlob.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQvfBundledItem:IAbstractStructure
    {
        [JsonProperty("qType")]
        string Type { get; set; }

        [JsonProperty("qBlob")]
        IEnumerable<byte> Blob { get; set; }
    }
}
