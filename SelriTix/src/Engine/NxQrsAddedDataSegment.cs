/*
 * Records an added data segment by engine object ID, item ID and a metadata object string, each
 * kept in the keyed base-class store under its JSON name.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public class NxQrsAddedDataSegment : AbstractStructure, INxQrsAddedDataSegment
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

    [JsonProperty("qMetaDataObject")]
    public string MetaDataObject
    {
        get => Get<string>("qMetaDataObject");
        set => Set("qMetaDataObject", value);
    }
}
