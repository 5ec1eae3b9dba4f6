/*
 * Carries a list of suggestion items and a list of field names as plain enumerables, which
 * Json.NET reads and writes under qSuggestions and qFieldNames.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class SearchSuggestionResult : ISearchSuggestionResult
    {
        /// <summary>
        /// This field stays null, not empty, until it is assigned or deserialized.
        /// </summary>
        private IEnumerable<SearchSuggestItem> _suggestions;

        [JsonProperty("qSuggestions")]
        public IEnumerable<SearchSuggestItem> Suggestions
        {
            get => _suggestions;
            set => _suggestions = value;
        }

        private IEnumerable<string> _fieldNames;

        [JsonProperty("qFieldNames")]
        public IEnumerable<string> FieldNames
        {
            get => _fieldNames;
            set => _fieldNames = value;
        }
    }
}
