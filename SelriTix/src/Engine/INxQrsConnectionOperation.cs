/*
 * Pairs an integer operation code with a data connection item and its ID, under qOperation,
 * qItemID and qItem.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxQrsConnectionOperation
    {
        [JsonProperty("qOperation")]
        int Operation { get; set; }

        [JsonProperty("qItemID")]
        string ItemID { get; set; }

        [JsonProperty("qItem")]
        NxQrsConnection Item { get; set; }
    }
}
