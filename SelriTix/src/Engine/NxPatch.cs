/*
 * Holds one patch entry (an operation kind, a path and a string value), each kept in the base
 * class's keyed store under the same name its JsonProperty uses.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public class NxPatch : AbstractStructure, INxPatch
{
    [JsonProperty("qOp")]
    public NxPatchOperationType Op
    {
        // The getter key, the setter key and the JsonProperty name must stay identical, or reads
        // and writes go to different slots.
        get => Get<NxPatchOperationType>("qOp");
        set => Set("qOp", value);
    }

    [JsonProperty("qPath")]
    public string Path
    {
        get => Get<string>("qPath");
        set => Set("qPath", value);
    }

    [JsonProperty("qValue")]
    public string Value
    {
        get => Get<string>("qValue");
        set => Set("qValue", value);
    }
}
