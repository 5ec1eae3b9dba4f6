/*
 * Holds metadata for one stored item: an ID, a start position and size as longs, a content hash
 * and an attribute sequence, all in the keyed store.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public class NxQrsAppFileMeta : AbstractStructure, INxQrsAppFileMeta
{
    [JsonProperty("qId")]
    public string Id
    {
        get => Get<string>("qId");
        set => Set("qId", value);
    }

    [JsonProperty("qStartPos")]
    public long StartPos
    {
        get => Get<long>("qStartPos");
        set => Set("qStartPos", value);
    }

    [JsonProperty("qSize")]
    public long Size
    {
        get => Get<long>("qSize");
        set => Set("qSize", value);
    }

    [JsonProperty("qContentHash")]
    public string ContentHash
    {
        get => Get<string>("qContentHash");
        set => Set("qContentHash", value);
    }

    /// <summary>
    /// Attributes is a sequence of chars rather than a string as in NxQrsAppObject, so Newtonsoft
    /// writes it as a JSON array of one-character strings.
    /// </summary>
    [JsonProperty("qAttributes")]
    public IEnumerable<char> Attributes
    {
        get => Get<IEnumerable<char>>("qAttributes");
        set => Set("qAttributes", value);
    }

    /// <summary>
    /// Seeding an empty sequence makes Attributes serialize as [] before anything is assigned.
    /// </summary>
    public NxQrsAppFileMeta()
    {
        Set("qAttributes", Enumerable.Empty<char>());
    }
}
