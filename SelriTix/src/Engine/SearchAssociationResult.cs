using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines the result of a SearchAssociation call.
    /// </summary>
    [ValueClass]
    public class SearchAssociationResult: ISearchAssociationResult
    {
        /// <summary>
        /// The collections here relate by index: FieldDictionaries refer to FieldNames by ordinal,
        /// and matched term indices point into SearchTerms. Reordering one list breaks those
        /// references.
        /// </summary>
        private IEnumerable<string> _fieldNames;
        private IEnumerable<string> _searchTerms;
        private IEnumerable<SearchFieldDictionary> _fieldDictionaries;
        /// <summary>
        /// Each element is itself a list of match combinations.
        /// </summary>
        private IEnumerable<SearchMatchCombinations> _searchTermsMatched;
        /// <summary>
        /// Total count of results, which can exceed the number of items actually returned in the
        /// lists.
        /// </summary>
        private int _totalSearchResults;
        
        /// <summary>
        /// Gets or sets an enumerable list of <see cref="string"/> values of the field names searched.
        /// </summary>
        [JsonProperty("qFieldNames")]
        public IEnumerable<string> FieldNames { get => _fieldNames; set => _fieldNames = value; }
        
        /// <summary>
        /// Gets or sets an enumerable list of <see cref="string"/> values referring to the search terms in the search.
        /// </summary>
        [JsonProperty("qSearchTerms")]
        public IEnumerable<string> SearchTerms { get => _searchTerms; set => _searchTerms = value; }
        
        /// <summary>
        /// Gets or sets an enumerable list of <see cref="SearchFieldDictionary"/> objects specifying the qSearchTerms's matched in the field names in qFieldNames by ordinal.
        /// </summary>
        [JsonProperty("qFieldDictionaries")]
        public IEnumerable<SearchFieldDictionary> FieldDictionaries { get => _fieldDictionaries; set => _fieldDictionaries = value; }
        
        /// <summary>
        /// Gets or sets an enumerable list of <see cref="SearchMatchCombinations"/> objects specifying the combinationations of search terms matched.
        /// </summary>
        [JsonProperty("qSearchTermsMatched")]
        public IEnumerable<SearchMatchCombinations> SearchTermsMatched { get => _searchTermsMatched; set => _searchTermsMatched = value; }

        /// <summary>
        /// Gets or sets a <see cref="int"/> value specifying the total number of search results
        /// </summary>
        [JsonProperty("qTotalSearchResults")]
        public int TotalSearchResults { get => _totalSearchResults; set => _totalSearchResults = value; }
    }
}
