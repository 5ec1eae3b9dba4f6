/*
 * Describes one search term result as its text, an integer element number and a list of character
 * ranges, all passed through Json.NET as they are.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class SearchTermResult : ISearchTermResult
    {
        private string _text;

        [JsonProperty("qText")]
        public string Text
        {
            get => _text;
            set => _text = value;
        }

        private int _elemNumber;

        [JsonProperty("qElemNumber")]
        public int ElemNumber
        {
            get => _elemNumber;
            set => _elemNumber = value;
        }

        /// <summary>
        /// Nothing here ties these ranges to Text or to its length.
        /// </summary>
        private IEnumerable<SearchCharRange> _ranges;

        [JsonProperty("qRanges")]
        public IEnumerable<SearchCharRange> Ranges
        {
            get => _ranges;
            set => _ranges = value;
        }
    }
}
