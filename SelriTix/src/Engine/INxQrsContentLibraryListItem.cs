/*
 * One list entry naming a content library by ID and name under qID and qName.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsContentLibraryListItem:IAbstractStructure
    {
        [JsonProperty("qID")]
        string ID { get; set; }

        [JsonProperty("qName")]
        string Name { get; set; }
    }
}
