using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines a dictionary object containing an ordinal field number to find qSearchFieldResult as a 2D result array.
    /// </summary>
    [ValueClass]
    public class SearchFieldDictionary: ISearchFieldDictionary
    {
        /// <summary>
        /// Field is an ordinal into the field names of the enclosing result, not a name.
        /// </summary>
        private int _field;
        private IEnumerable<SearchTermResult> _result;
        
        /// <summary>
        /// Gets or sets a <see cref="int"/> value of the the ordinal field number.
        /// </summary>
        [JsonProperty("qField")]
        public int Field { get => _field; set => _field = value; }

        /// <summary>
        /// Gets or sets an enumerable list of <see cref="SearchTermResult"/> specifying the search result dictionary to be found by first index searching for a field number.
        /// </summary>
        [JsonProperty("qResult")]
        public IEnumerable<SearchTermResult> Result { get => _result; set => _result = value; }
    }
}
