using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines a field matching result.
    /// </summary>
    [ValueClass]
    public class SearchFieldMatch: ISearchFieldMatch
    {
        /// <summary>
        /// Field refers to a field by ordinal; Terms holds indices into the search terms.
        /// </summary>
        private int _field;
        private IEnumerable<long> _values;
        private IEnumerable<int> _terms;
        /// <summary>
        /// NoOfMatches is sent separately and is not computed from Values.
        /// </summary>
        private int _noOfMatches;
        
        /// <summary>
        /// Gets or sets a <see cref="int"/> value specifying the associated field.
        /// </summary>
        [JsonProperty("qField")]
        public int Field { get => _field; set => _field = value; }

        /// <summary>
        /// Gets or sets an enumerable list of <see cref="long"/> values specifying the associated values.
        /// </summary>
        [JsonProperty("qValues")]
        public IEnumerable<long> Values { get => _values; set => _values = value; }
        
        /// <summary>
        /// Gets or sets an enumerable list of <see cref="int"/> values specifying the associated search terms.
        /// </summary>
        [JsonProperty("qTerms")]
        public IEnumerable<int> Terms { get => _terms; set => _terms = value; }

        /// <summary>
        /// Gets or sets a <see cref="int"/> value specifying the number of matches.
        /// </summary>
        [JsonProperty("qNoOfMatches")]
        public int NoOfMatches { get => _noOfMatches; set => _noOfMatches = value; }
    }
}
