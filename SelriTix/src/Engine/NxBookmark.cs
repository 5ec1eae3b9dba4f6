/*
 * Bundles a bookmark's contents: alternate state data, a modification time stored as a double,
 * variable items, patches, cyclic group positions and group states. Each sits in a plain backing
 * field and is serialized under its q-prefixed JSON name. No constructor runs, so every collection
 * starts null and UtcModifyTime starts at zero.
 */
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxBookmark : INxBookmark
    {
        private IEnumerable<AlternateStateData> _stateData;
        /// <summary>
        /// A double rather than a DateTime, and this class applies no conversion, so the time unit
        /// and epoch are left to the code that fills it.
        /// </summary>
        private double _utcModifyTime;
        private IEnumerable<BookmarkVariableItem> _variableItems;
        private IEnumerable<NxPatches> _patches;
        private IEnumerable<CyclicGroupPosition> _cyclicGroupStates;
        private IEnumerable<GroupState> _groupStates;

        [Newtonsoft.Json.JsonProperty("qStateData")]
        public IEnumerable<AlternateStateData> StateData
        {
            get => _stateData;
            set => _stateData = value;
        }

        [Newtonsoft.Json.JsonProperty("qUtcModifyTime")]
        public double UtcModifyTime
        {
            get => _utcModifyTime;
            set => _utcModifyTime = value;
        }

        [Newtonsoft.Json.JsonProperty("qVariableItems")]
        public IEnumerable<BookmarkVariableItem> VariableItems
        {
            get => _variableItems;
            set => _variableItems = value;
        }

        [Newtonsoft.Json.JsonProperty("qPatches")]
        public IEnumerable<NxPatches> Patches
        {
            get => _patches;
            set => _patches = value;
        }

        [Newtonsoft.Json.JsonProperty("qCyclicGroupStates")]
        public IEnumerable<CyclicGroupPosition> CyclicGroupStates
        {
            get => _cyclicGroupStates;
            set => _cyclicGroupStates = value;
        }

        [Newtonsoft.Json.JsonProperty("qGroupStates")]
        public IEnumerable<GroupState> GroupStates
        {
            get => _groupStates;
            set => _groupStates = value;
        }
    }
}
