/*
 * A span with a long offset but an int size, so only offsets may exceed the int range.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsChunk:IAbstractStructure
    {
        [JsonProperty("qOffset")]
        long Offset { get; set; }

        [JsonProperty("qSize")]
        int Size { get; set; }
    }
}
