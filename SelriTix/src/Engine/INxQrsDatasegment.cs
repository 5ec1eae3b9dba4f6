/*
 * Describes one data segment of an app: owning app, ID, engine object ID, content hash, long size,
 * metadata object string and blob ID under q-prefixed keys.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsDatasegment:IAbstractStructure
    {
        [JsonProperty("qApp")]
        NxQrsApp App { get; set; }

        [JsonProperty("qID")]
        string ID { get; set; }

        [JsonProperty("qEngineObjectID")]
        string EngineObjectID { get; set; }

        [JsonProperty("qContentHash")]
        string ContentHash { get; set; }

        /// <summary>
        /// A long, so segments larger than 2,147,483,647 bytes still fit.
        /// </summary>
        [JsonProperty("qSize")]
        long Size { get; set; }

        [JsonProperty("qMetaDataObject")]
        string MetaDataObject { get; set; }

        [JsonProperty("qAppDataSegmentBlobID")]
        string AppDataSegmentBlobID { get; set; }
    }
}
