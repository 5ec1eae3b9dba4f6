using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains all data about the current selections for one field. Almost the same structure as... 
    /// </summary>
    [ValueClass()]
    public partial interface INxCurrentSelectionItem
    {
        /// <summary>
        /// Property for the total amount of distinct values in the selection. 
        /// </summary>
        [JsonProperty("qTotal")]
        int Total { get; set; }

        /// <summary>
        /// Property for qIsNum
        /// True if all values of the field are numbers.
        /// </summary>
        [JsonProperty("qIsNum")]
        bool IsNum { get; set; }

        /// <summary>
        /// Property for the field name.
        /// </summary>
        [JsonProperty("qField")]
        string Field { get; set; }

        /// <summary>
        /// Property for qLocked.
        /// True if the field is locked (contains locked values).
        /// </summary>
        [JsonProperty("qLocked")]
        bool Locked { get; set; }

        /// <summary>
        /// Property for qOneAndOnlyOne
        /// True if only one value is allowed to be selected.
        /// </summary>
        [JsonProperty("qOneAndOnlyOne")]
        bool OneAndOnlyOne { get; set; }

        /// <summary>
        /// Property for the current textual search criteria. 
        /// </summary>
        [JsonProperty("qTextSearch")]
        String TextSearch { get; set; }

        /// <summary>
        /// Property for the number of selected values. 
        /// </summary>
        [JsonProperty("qSelectedCount")]
        int SelectedCount { get; set; }

        /// <summary>
        /// Property for the selected values. 
        /// </summary>
        [JsonProperty("qSelected")]
        String Selected { get; set; }

        /// <summary>
        /// Property for range selection on continuous dimensions. 
        /// </summary>
        [JsonProperty("qRangeInfo")]
        IEnumerable<RangeSelectInfo> RangeInfo { get; set; }

        /// <summary>
        /// Property for the field sort order.
        /// </summary>
        [JsonProperty("qSortIndex")]
        int SortIndex { get; set; }

        /// <summary>
        /// Property for the state counts for the field. 
        /// </summary>
        [JsonProperty("qStateCounts")]
        NxStateCounts StateCounts { get; set; }

        /// <summary>
        /// Property for the field value selection information.
        /// Indicates which selected values are not excluded by other selected values.
        /// </summary>
        [JsonProperty("qSelectedFieldSelectionInfo")]
        IEnumerable<NxFieldSelectionInfo> SelectedFieldSelectionInfo { get; set; }

        /// <summary>
        /// /Property for the not selected field value selection information. 
        /// </summary>
        [JsonProperty("qNotSelectedFieldSelectionInfo")]
        IEnumerable<NxFieldSelectionInfo> NotSelectedFieldSelectionInfo { get; set; }

        /// <summary>
        /// Property for the boundary on the maximum number of selections in this field after which point "exclude others" for selections in the field will no longer be performed
        /// </summary>
        [JsonProperty("qSelectionThreshold")]
        int SelectionThreshold { get; set; }

        /// <summary>
        /// Property for the human-readable name of the field (as defined by FieldTag), if the field has one
        /// </summary>
        [JsonProperty("qReadableName")]
        string ReadableName { get; set; }

        /// <summary>
        /// Property for whether this field should be visible in property panels (such as the field selection panels in the Web or Desktop clients). 
        /// </summary>
        [JsonProperty("qIsHidden")]
        bool IsHidden { get; set; }

    }

}
