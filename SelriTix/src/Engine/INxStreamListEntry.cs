/*
 * One list entry naming a stream by name and ID under qName and qId.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxStreamListEntry:IAbstractStructure
    {
        [JsonProperty("qName")]
        string Name { get; set; }

        [JsonProperty("qId")]
        string Id { get; set; }
    }
}
