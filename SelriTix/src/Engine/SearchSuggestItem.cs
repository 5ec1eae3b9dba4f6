/*
 * Pairs a string value with an integer term, each a plain backing field that Json.NET serializes
 * under its q-prefixed name.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class SearchSuggestItem : ISearchSuggestItem
    {
        private string _value;

        [JsonProperty("qValue")]
        public string Value
        {
            get => _value;
            set => _value = value;
        }

        private int _term;

        [JsonProperty("qTerm")]
        public int Term
        {
            get => _term;
            set => _term = value;
        }
    }
}
