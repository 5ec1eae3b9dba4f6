/*
 * Pairs an integer operation code with a data segment item and its ID, read and written under
 * qOperation, qItemID and qItem.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxQrsAppDataSegmentOperation
    {
        [JsonProperty("qOperation")]
        int Operation { get; set; }

        [JsonProperty("qItemID")]
        string ItemID { get; set; }

        [JsonProperty("qItem")]
        NxQrsDatasegment Item { get; set; }
    }
}
