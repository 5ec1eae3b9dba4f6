/*
 * Describes an object that belongs to an app. It holds the owning app, a local ID, an engine
 * object ID, a type string, a content hash, attribute text and a blob ID, each in the keyed store.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public class NxQrsAppObject : AbstractStructure, INxQrsAppObject
{
    /// <summary>
    /// App embeds a whole NxQrsApp, so serializing an object also writes that app's fields nested
    /// under qApp.
    /// </summary>
    [JsonProperty("qApp")]
    public NxQrsApp App
    {
        get => Get<NxQrsApp>("qApp");
        set => Set("qApp", value);
    }

    /// <summary>
    /// ID under qID and EngineObjectID under qEngineObjectID are distinct keys, and setting one
    /// never changes the other.
    /// </summary>
    [JsonProperty("qID")]
    public string ID
    {
        get => Get<string>("qID");
        set => Set("qID", value);
    }

    [JsonProperty("qEngineObjectID")]
    public string EngineObjectID
    {
        get => Get<string>("qEngineObjectID");
        set => Set("qEngineObjectID", value);
    }

    [JsonProperty("qType")]
    public string Type
    {
        get => Get<string>("qType");
        set => Set("qType", value);
    }

    [JsonProperty("qContentHash")]
    public string ContentHash
    {
        get => Get<string>("qContentHash");
        set => Set("qContentHash", value);
    }

    [JsonProperty("qAttributes")]
    public string Attributes
    {
        get => Get<string>("qAttributes");
        set => Set("qAttributes", value);
    }

    [JsonProperty("qAppObjectBlobId")]
    public string AppObjectBlobId
    {
        get => Get<string>("qAppObjectBlobId");
        set => Set("qAppObjectBlobId", value);
    }
}
