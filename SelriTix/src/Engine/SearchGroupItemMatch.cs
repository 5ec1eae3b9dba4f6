using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines the match in a search grouping for a specific set of atom values; dimension values, titles, and else as needed.
    /// </summary>
    [ValueClass]
    public class SearchGroupItemMatch: ISearchGroupItemMatch
    {
        /// <summary>
        /// Ranges locate the matched characters inside Text.
        /// </summary>
        private string _text;
        private SearchFieldSelectionMode _fieldSelectionMode;
        private IEnumerable<SearchCharRange> _ranges;
        /// <summary>
        /// Attributes stay null unless the response supplies them.
        /// </summary>
        private SearchAttributeArray _attributes;
        
        /// <summary>
        /// Gets or sets a <see cref="string"/> value detailing the search match in the atom value of the result.
        /// </summary>
        [JsonProperty("qText")]
        public string Text { get => _text; set => _text = value; }

        /// <summary>
        /// Gets or sets a <see cref="SearchFieldSelectionMode"/> value detailing the type of atom Text is in the search result.
        /// </summary>
        [JsonProperty("qFieldSelectionMode")]
        public SearchFieldSelectionMode FieldSelectionMode { get => _fieldSelectionMode; set => _fieldSelectionMode = value; }

        /// <summary>
        /// Gets or sets a <see cref="IEnumerable{T}"/> values where T is <see cref="SearchCharRange"/> containing the character ranges in the match.
        /// </summary>
        [JsonProperty("qRanges")]
        public IEnumerable<SearchCharRange> Ranges { get => _ranges; set => _ranges = value; }

        /// <summary>
        /// Gets or sets a container of type <see cref="SearchAttributeArray"/> detailing the result attributes for the atom in the search result. 
        /// </summary>
        [JsonProperty("qAttributes")]
        public SearchAttributeArray Attributes { get => _attributes; set => _attributes = value; }
    }
}
