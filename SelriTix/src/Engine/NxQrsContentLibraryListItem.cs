/*
 * Holds an ID and a name for one content library list entry in the keyed store. Unlike
 * NxQrsAppContentLibraryListItem, it declares its own members.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public class NxQrsContentLibraryListItem : AbstractStructure, INxQrsContentLibraryListItem
{
    [JsonProperty("qID")]
    public string ID
    {
        get => Get<string>("qID");
        set => Set("qID", value);
    }

    [JsonProperty("qName")]
    public string Name
    {
        get => Get<string>("qName");
        set => Set("qName", value);
    }
}
