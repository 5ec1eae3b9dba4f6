/*
 * Shapes one generic object entry for JSON: its properties, a list of child GenericObjectEntry
 * values that can nest into a tree, and an embedded bookmark reference.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGenericObjectEntry
    {
        [JsonProperty("qProperty")]
        GenericObjectProperties Property { get; set; }

        [JsonProperty("qChildren")]
        IEnumerable<GenericObjectEntry> Children { get; set; }

        [JsonProperty("qEmbeddedSnapshotRef")]
        GenericBookmarkEntry EmbeddedSnapshotRef { get; set; }
    }
}
