using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines search-match combinations in a field matched.
    /// </summary>
    [ValueClass]
    public class SearchMatchCombination: ISearchMatchCombination
    {
        /// <summary>
        /// One combination of search-term matches, identified by Id.
        /// </summary>
        private int _id;
        private IEnumerable<SearchFieldMatch> _fieldMatches;
       
        /// <summary>
        /// Gets or sets a <see cref="int"/> value detailing the combination id.
        /// </summary>
        [JsonProperty("qId")]
        public int Id { get => _id; set => _id = value; }

        /// <summary>
        /// Gets or sets an enumerable list of <see cref="SearchFieldMatch"/> specifying the matching fields in the combination.
        /// </summary>
        [JsonProperty("qFieldMatches")]
        public IEnumerable<SearchFieldMatch> FieldMatches { get => _fieldMatches; set => _fieldMatches = value; }
    }
}
