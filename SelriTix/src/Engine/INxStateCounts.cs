/*
 * Eight separate int counters, one per state from locked through locked-excluded, each under its
 * own q-prefixed key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxStateCounts
    {
        [JsonProperty("qLocked")]
        int Locked { get; set; }

        [JsonProperty("qSelected")]
        int Selected { get; set; }

        [JsonProperty("qOption")]
        int Option { get; set; }

        [JsonProperty("qDeselected")]
        int Deselected { get; set; }

        [JsonProperty("qAlternative")]
        int Alternative { get; set; }

        [JsonProperty("qExcluded")]
        int Excluded { get; set; }

        /// <summary>
        /// The counters are independent fields; no property here computes one from another.
        /// </summary>
        [JsonProperty("qSelectedExcluded")]
        int SelectedExcluded { get; set; }

        [JsonProperty("qLockedExcluded")]
        int LockedExcluded { get; set; }
    }
}
