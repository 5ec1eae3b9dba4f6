using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines the search strings in a field with the match indices (the index to the item in the qSearchTerms array).
    /// </summary>
    [ValueClass]
    public class SearchFieldMatchesItem: ISearchFieldMatchesItem
    {
        /// <summary>
        /// Text is the matched value as a string, ElemNo its element number in the field's value
        /// list.
        /// </summary>
        private string _text;
        private int _elemNo;
        /// <summary>
        /// Each entry is an index into the search terms array.
        /// </summary>
        private IEnumerable<int> _searchTermsMatched;
        
        /// <summary>
        /// Gets or sets a <see cref="string"/> value of the search string in teh field.
        /// </summary>
        [JsonProperty("qText")]
        public string Text { get => _text; set => _text = value; }

        /// <summary>
        /// Gets or sets a <see cref="int"/> value of the element number of the data in the value list of the field of type <see cref="int"/>.
        /// </summary>
        [JsonProperty("qElemNo")]
        public int ElemNo { get => _elemNo; set => _elemNo = value; }

        /// <summary>
        /// Gets or sets an enumerable list of <see cref="int"/> values specifying the indices of the matching search terms in qSearchTerms array.
        /// </summary>
        [JsonProperty("qSearchTermsMatched")]
        public IEnumerable<int> SearchTermsMatched { get => _searchTermsMatched; set => _searchTermsMatched = value; }
    }
}
