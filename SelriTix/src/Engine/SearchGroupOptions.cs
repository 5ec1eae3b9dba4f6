using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines subsearch grouping options.
    /// </summary>
    [ValueClass]
    public class SearchGroupOptions: ISearchGroupOptions
    {
        /// <summary>
        /// Paging options for one group type; Offset and Count slice the group array.
        /// </summary>
        private SearchGroupType _groupType;
        private int _offset;
        /// <summary>
        /// Count starts at -1 instead of 0, so an unset count means no limit on groups.
        /// </summary>
        private int _count = -1;
        
        /// <summary>
        /// Gets or sets a <see cref="SearchGroupType"/> value detailing the type of sub-grouping by SearchType.
        /// </summary>
        [JsonProperty("qGroupType")]
        public SearchGroupType GroupType { get => _groupType; set => _groupType = value; }

        /// <summary>
        /// Gets or sets an <see cref="int"/> value detailing the start offset of the group array.
        /// </summary>
        [JsonProperty("qOffset")]
        public int Offset { get => _offset; set => _offset = value; }

        /// <summary>
        /// Gets or sets a <see cref="int"/> value detailing the number of elements in the group array, starting at qOffset, to include in the result.
        /// </summary>
        [JsonProperty("qCount")]
        public int Count { get => _count; set => _count = value; }
    }
}
