/*
 * Returns the search terms and the matching field value items as two enumerables, each mapped by
 * Json.NET to its q-prefixed name and null until assigned.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class SearchValueResult : ISearchValueResult
    {
        private IEnumerable<string> _searchTerms;

        [JsonProperty("qSearchTerms")]
        public IEnumerable<string> SearchTerms
        {
            get => _searchTerms;
            set => _searchTerms = value;
        }

        private IEnumerable<SearchFieldValueItem> _fieldMatches;

        [JsonProperty("qFieldMatches")]
        public IEnumerable<SearchFieldValueItem> FieldMatches
        {
            get => _fieldMatches;
            set => _fieldMatches = value;
        }
    }
}
