using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines search grouping options that control the number of items included in the group.
    /// </summary>
    [ValueClass]
    public class SearchGroupItemOptions: ISearchGroupItemOptions
    {
        /// <summary>
        /// Options for one item type: how many items of that type to include, starting at Offset.
        /// </summary>
        private SearchGroupItemType _groupItemType;
        private int _offset;
        /// <summary>
        /// Count starts at -1 instead of 0, so a fresh instance asks for all items from Offset.
        /// </summary>
        private int _count = -1;
        
        /// <summary>
        /// Gets or sets a <see cref="SearchGroupItemType"/> value detailing the type of the item in the group..
        /// </summary>
        [JsonProperty("qGroupItemType")]
        public SearchGroupItemType GroupItemType { get => _groupItemType; set => _groupItemType = value; }

        /// <summary>
        /// Gets or sets an <see cref="int"/> value detailing the start offset in the list of items of the specified group type.
        /// </summary>
        [JsonProperty("qOffset")]
        public int Offset { get => _offset; set => _offset = value; }

        /// <summary>
        /// Gets or sets an <see cref="int"/> value detailing the number of items of the specified group type in the list of items to include starting at offset.
        ///
        /// Default is -1.
        /// </summary>
        [JsonProperty("qCount")]
        public int Count { get => _count; set => _count = value; }
    }
}
