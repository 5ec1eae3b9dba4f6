using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Expansion state of one pivot member. A missing qExcludeList reads as false, which means
    /// expanded, and a missing qPos leaves Pos null.
    /// </summary>
    [ValueClass]
    public class ExpansionData : IExpansionData
    {
        /// <summary>
        /// Collapsed or expanded. If true, indicates that the given member is collapsed;
        /// if false, indicates that the given member is expanded.
        /// Default is false.
        /// </summary>
        [JsonProperty("qExcludeList")]
        public bool ExcludeList { get; set; }
        /// <summary>
        /// Position in pivot data page, --{"x":0,"y":2},
        /// </summary>
        [JsonProperty("qPos")]
        public PositionMark Pos { get; set; }
    }
}
