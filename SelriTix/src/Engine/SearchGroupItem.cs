using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines the result of a matching in one of the types of grouping available in the search grouping interface.
    /// </summary>
    [ValueClass]
    public class SearchGroupItem: ISearchGroupItem
    {
        /// <summary>
        /// One item inside a search group, together with how and where it matched.
        /// </summary>
        private SearchGroupItemType _itemType;
        /// <summary>
        /// Counts all matches in the UI element, not only those listed in ItemMatches.
        /// </summary>
        private int _totalNumberOfMatches;
        private string _identifier;
        private IEnumerable<SearchGroupItemMatch> _itemMatches;
        /// <summary>
        /// Indices into the search terms of the result.
        /// </summary>
        private IEnumerable<int> _searchTermsMatched;
        private SearchFieldMatchType _matchType;
        
        /// <summary>
        /// Gets or sets a <see cref="SearchGroupItemType"/> value detailing the type of the item in the group.
        /// </summary>
        [JsonProperty("qItemType")]
        public SearchGroupItemType ItemType { get => _itemType; set => _itemType = value; }

        /// <summary>
        /// Gets or sets an <see cref="int"/> value detailing the total number of search matches, if any, in the main UI element.
        /// </summary>
        [JsonProperty("qTotalNumberOfMatches")]
        public int TotalNumberOfMatches { get => _totalNumberOfMatches; set => _totalNumberOfMatches = value; }

        /// <summary>
        /// Gets or sets a <see cref="string"/> value detailing the unique identifier of the object with search matches.
        /// </summary>
        [JsonProperty("qIdentifier")]
        public string Identifier { get => _identifier; set => _identifier = value; }

        /// <summary>
        /// Gets or sets an enumerable list of <see cref="SearchGroupItemMatch"/> values detailing the search matching in the UI element.
        /// </summary>
        [JsonProperty("qItemMatches")]
        public IEnumerable<SearchGroupItemMatch> ItemMatches { get => _itemMatches; set => _itemMatches = value; }

        /// <summary>
        /// Gets or sets an enumerable list of <see cref="int"/> values detailing the search terms.
        /// </summary>
        [JsonProperty("qSearchTermsMatched")]
        public IEnumerable<int> SearchTermsMatched { get => _searchTermsMatched; set => _searchTermsMatched = value; }

        /// <summary>
        /// Gets or sets a <see cref="SearchFieldMatchType"/> value detailing the field match type.
        /// </summary>
        [JsonProperty("qMatchType")]
        public SearchFieldMatchType MatchType { get => _matchType; set => _matchType = value; }
    }
}
