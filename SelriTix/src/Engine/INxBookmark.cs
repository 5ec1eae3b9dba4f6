using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Displays the properties of a bookmark.
    /// </summary>
    [ValueClass()]
    public partial interface INxBookmark
    {

        /// <summary>
        /// Property for bookmark information. See NxAlternateStateData for more information.
        /// </summary>
        [JsonProperty("qStateData")]
        IEnumerable<AlternateStateData> StateData { get; set; }

        /// <summary>
        /// Property for the date and time when this bookmark was last modified (UTC time).
        /// </summary>
        [JsonProperty("qUtcModifyTime")]
        double UtcModifyTime { get; set; }

        /// <summary>
        /// Property for the currently used variables in this app and their values. 
        /// </summary>
        [JsonProperty("qVariableItems")]
        IEnumerable<BookmarkVariableItem> VariableItems { get; set; }

        /// <summary>
        /// Property  for the joins or synthetic key joins that have been modified with the current workflow.  This is used for bookmarks to undo commited patches to the app data model.
        /// </summary>
        [JsonProperty("qPatches")]
        IEnumerable<NxPatches> Patches { get; set; }

        /// <summary>
        /// Property for the modified positions of cyclic dimensions in a bookmark.  
        /// </summary>
        [JsonProperty("qCyclicGroupStates")]
        IEnumerable<CyclicGroupPosition> CyclicGroupStates { get; set; }

        /// <summary>
        /// Property for the modified drilldown position of a fields in dimensions in the bookmark.
        /// </summary>
        [JsonProperty("qGroupStates")]
        IEnumerable<GroupState> GroupStates { get; set; }

    }

}
