using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines a search type based grouping containing items in qItems.
    /// </summary>
    [ValueClass]
    public class SearchGroup: ISearchGroup
    {
        /// <summary>
        /// Id ties this group to the matching entry in the group options of the request.
        /// </summary>
        private int _id;
        private SearchGroupType _groupType;
        /// <summary>
        /// Indices into the search terms of the result.
        /// </summary>
        private IEnumerable<int> _searchTermsMatched;
        /// <summary>
        /// Total item count of the group, which can exceed the items returned in Items when paging
        /// limits them.
        /// </summary>
        private int _totalNumberOfItems;
        private IEnumerable<SearchGroupItem> _items;
        
        /// <summary>
        /// Gets or sets an <see cref="int"/> value detailing the corresponding id in SearcghGroupOptions.
        /// </summary>
        [JsonProperty("qId")]
        public int Id { get => _id; set => _id = value; }

        /// <summary>
        /// Gets or sets a <see cref="SearchGroupType"/> value detailing the type of grouping in this search group.
        /// </summary>
        [JsonProperty("qGroupType")]
        public SearchGroupType GroupType { get => _groupType; set => _groupType = value; }

        /// <summary>
        /// Gets or sets an enumerable list of <see cref="int"/> values detailing the index to the terms in the property SearcTerms of the result that matched.
        /// </summary>
        [JsonProperty("qSearchTermsMatched")]
        public IEnumerable<int> SearchTermsMatched { get => _searchTermsMatched; set => _searchTermsMatched = value; }

        /// <summary>
        /// Gets or sets an <see cref="int"/> value detailing the total number of items in this group.
        /// </summary>
        [JsonProperty("qTotalNumberOfItems")]
        public int TotalNumberOfItems { get => _totalNumberOfItems; set => _totalNumberOfItems = value; }

        /// <summary>
        /// Gets or sets an enumerable list of <see cref="SearchGroupItem"/> values detailing the issue items fulfilling the SearchGroupItemOptions.
        /// </summary>
        [JsonProperty("qItems")]
        public IEnumerable<SearchGroupItem> Items { get => _items; set => _items = value; }
    }
}
