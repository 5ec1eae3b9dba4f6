/*
 * Offset is a long but Size is an int, so a chunk may start beyond int range while its size tops
 * out at int.MaxValue.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public class NxQrsChunk : AbstractStructure, INxQrsChunk
{
    [JsonProperty("qOffset")]
    public long Offset
    {
        get => Get<long>("qOffset");
        set => Set("qOffset", value);
    }

    [JsonProperty("qSize")]
    public int Size
    {
        get => Get<int>("qSize");
        set => Set("qSize", value);
    }
}
