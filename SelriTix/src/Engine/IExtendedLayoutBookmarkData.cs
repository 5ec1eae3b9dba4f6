/*
 * Captures layout state kept with a bookmark entry identified by Id: an active flag, a show mode,
 * scroll position, expansion entries, left and top collapse flags, inter-field sort data,
 * dimension and expression group positions, graph-mode settings, the active container child object
 * id and extended pivot state.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IExtendedLayoutBookmarkData
{
    [JsonProperty("qId")]
    string Id { get; set; }

    [JsonProperty("qActive")]
    bool Active { get; set; }

    /// <summary>
    /// ShowMode is a byte, so any value it holds lies between 0 and 255.
    /// </summary>
    [JsonProperty("qShowMode")]
    byte ShowMode { get; set; }

    [JsonProperty("qScrollPos")]
    ScrollPosition ScrollPos { get; set; }

    [JsonProperty("qExpansionInfo")]
    IEnumerable<ExpansionData> ExpansionInfo { get; set; }

    [JsonProperty("qLeftCollapsed")]
    bool LeftCollapsed { get; set; }

    [JsonProperty("qTopCollapsed")]
    bool TopCollapsed { get; set; }

    [JsonProperty("qSortData")]
    IEnumerable<InterFieldSortData> SortData { get; set; }

    [JsonProperty("qDimensionGroupPos")]
    IEnumerable<GroupStateInfo> DimensionGroupPos { get; set; }

    [JsonProperty("qExpressionGroupPos")]
    IEnumerable<GroupStateInfo> ExpressionGroupPos { get; set; }

    /// <summary>
    /// UseGraphMode and GraphMode are independent properties, so a GraphMode value can be stored
    /// while UseGraphMode is false.
    /// </summary>
    [JsonProperty("qUseGraphMode")]
    bool UseGraphMode { get; set; }

    [JsonProperty("qGraphMode")]
    GraphMode GraphMode { get; set; }

    [JsonProperty("qActiveContainerChildObjectId")]
    string ActiveContainerChildObjectId { get; set; }

    [JsonProperty("qExtendedPivotState")]
    ExtendedPivotStateData ExtendedPivotState { get; set; }
}
