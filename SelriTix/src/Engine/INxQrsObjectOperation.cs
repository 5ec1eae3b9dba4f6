/*
 * Pairs an integer operation code with an app object item and its ID under qOperation, qItemID and
 * qItem.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxQrsObjectOperation
    {
        [JsonProperty("qOperation")]
        int Operation { get; set; }

        [JsonProperty("qItemID")]
        string ItemID { get; set; }

        [JsonProperty("qItem")]
        NxQrsAppObject Item { get; set; }
    }
}
