using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    /// <summary>
    /// Pivot bookmark layout state sent to and read from the engine. Every collection property
    /// stays null, not empty, when its field is absent, so check before enumerating. ShowMode is a
    /// single byte, 0 to 255, of which the listed modes use 0 to 5.
    /// </summary>
    [ValueClass]
    public class ExtendedLayoutBookmarkData : IExtendedLayoutBookmarkData
    {
        /// <summary>
        /// Filled in by engine if qActive / qShowMode = 1 -- 5 and group selection field name, value and objectId. 
        /// </summary>        
        [JsonProperty("qId")]
        public string Id { get; set; }
        /// <summary>
        /// Zero if not active, 1-9 for ctrl-1 ... ctrl-9
        /// </summary>
        [JsonProperty("qActive")]
        public bool Active { get; set; }
        /// <summary>
        /// 0 = default mode, 1 = (currently) group select mode, 2 = swap dimensions (x,y) mode 
        /// (short mode), 3 = short mode, 4 = show expressions (long mode), 5 = swap dimensions mode also hiding expressions (long mode)
        /// </summary>
        [JsonProperty("qShowMode")]
        public byte ShowMode { get; set; }
        /// <summary>
        /// Scroll position in pivot table, X is in dimension values, 
        /// but expressions will be translated by engine into instances of width of one measure, or (if 
        /// expanded) individual measure values. Table scroll position is 
        /// between dimension values and expression values and not centered on the expression values. 
        /// Y is in pages. Y=0 and X=1 when table is scrolled one line vertically and one dimension 
        /// column horizontally. Expression values are rounded with floor when scrolling right. 
        /// </summary>
        [JsonProperty("qScrollPos")] 
        public ScrollPosition ScrollPos { get; set; }
        /// <summary>
        /// Contains collapsed or expanded state of a dimension flag and position in pivot data page, --{"x":0,"y":2},
        /// </summary>
        [JsonProperty("qExpansionInfo")]
        public IEnumerable<ExpansionData> ExpansionInfo { get; set; }
        /// <summary>
        /// Left dock is collapsed
        /// </summary>
        [JsonProperty("qLeftCollapsed")]
        public bool LeftCollapsed { get; set; }
        /// <summary>
        /// Top dock is collapsed
        /// </summary>
        [JsonProperty("qTopCollapsed")]
        public bool TopCollapsed { get; set; }
        /// <summary>
        /// Sort state
        /// </summary>
        [JsonProperty("qSortData")]
        public IEnumerable<InterFieldSortData> SortData { get; set; }
        /// <summary>
        /// Dimension group with expanded/collapsed state
        /// </summary>
        [JsonProperty("qDimensionGroupPos")]
        public IEnumerable<GroupStateInfo> DimensionGroupPos { get; set; }
        /// <summary>
        /// Expression group with expanded/collapsed state
        /// </summary>
        [JsonProperty("qExpressionGroupPos")]
        public IEnumerable<GroupStateInfo> ExpressionGroupPos { get; set; }
        /// <summary>
        /// Use graph mode or not
        /// </summary>
        [JsonProperty("qUseGraphMode")]
        public bool UseGraphMode { get; set; }
        /// <summary>
        /// Serialized as qGraphMode, with no doc comment of its own. The property has the same name
        /// as its type, so inside this class the bare name GraphMode means the property, and static
        /// members of the type are still reachable through it.
        /// </summary>
        [JsonProperty("qGraphMode")]
        public GraphMode GraphMode { get; set; }
        /// <summary>
        /// Active container child id
        /// </summary>
        [JsonProperty("qActiveContainerChildObjectId")]
        public string ActiveContainerChildObjectId { get; set; }
        /// <summary>
        /// Extended pivot state info
        /// </summary>
        [JsonProperty("qExtendedPivotState")]
        public ExtendedPivotStateData ExtendedPivotState { get; set; }
    }
}
