/*
 * Describes one object belonging to an app: the owning app nested under qApp, its IDs, type
 * string, content hash, attribute string and blob ID.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsAppObject:IAbstractStructure
    {
        [JsonProperty("qApp")]
        NxQrsApp App { get; set; }

        /// <summary>
        /// Two separate identifiers are carried here, under qID and qEngineObjectID.
        /// </summary>
        [JsonProperty("qID")]
        string ID { get; set; }

        [JsonProperty("qEngineObjectID")]
        string EngineObjectID { get; set; }

        [JsonProperty("qType")]
        string Type { get; set; }

        [JsonProperty("qContentHash")]
        string ContentHash { get; set; }

        [JsonProperty("qAttributes")]
        string Attributes { get; set; }

        [JsonProperty("qAppObjectBlobId")]
        string AppObjectBlobId { get; set; }
    }
}
