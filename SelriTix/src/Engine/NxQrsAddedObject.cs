/*
 * Pairs an engine object ID with an item ID for one added object, both held in the keyed store
 * under their JSON names.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public class NxQrsAddedObject : AbstractStructure, INxQrsAddedObject
{
    [JsonProperty("qEngineObjectID")]
    public string EngineObjectID
    {
        get => Get<string>("qEngineObjectID");
        set => Set("qEngineObjectID", value);
    }

    [JsonProperty("qItemID")]
    public string ItemID
    {
        get => Get<string>("qItemID");
        set => Set("qItemID", value);
    }
}
