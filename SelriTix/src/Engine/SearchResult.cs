/*
 * Holds a search result as plain fields that Json.NET maps to and from the q-prefixed names: the
 * search terms, a group count and the groups themselves.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class SearchResult : ISearchResult
    {
        private IEnumerable<string> _searchTerms;

        [JsonProperty("qSearchTerms")]
        public IEnumerable<string> SearchTerms
        {
            get => _searchTerms;
            set => _searchTerms = value;
        }

        private int _totalNumberOfGroups;

        /// <summary>
        /// This count is kept apart from SearchGroupArray, and nothing here checks that it matches
        /// the number of groups.
        /// </summary>
        [JsonProperty("qTotalNumberOfGroups")]
        public int TotalNumberOfGroups
        {
            get => _totalNumberOfGroups;
            set => _totalNumberOfGroups = value;
        }

        private IEnumerable<SearchGroup> _searchGroupArray;

        [JsonProperty("qSearchGroupArray")]
        public IEnumerable<SearchGroup> SearchGroupArray
        {
            get => _searchGroupArray;
            set => _searchGroupArray = value;
        }
    }
}
