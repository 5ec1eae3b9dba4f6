using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines the search strings of a field in a list of matches of type <see cref="SearchFieldMatchesItem"/>.
    /// </summary>
    [ValueClass]
    public class SearchFieldValueItem: ISearchFieldValueItem
    {
        /// <summary>
        /// Pairs a field name with the matched values found in that field.
        /// </summary>
        private string _fieldName;
        private IEnumerable<SearchFieldMatchesItem> _values;
        
        /// <summary>
        /// Gets or sets a <see cref="string"/> value specifying the name of the field.
        /// </summary>
        [JsonProperty("qFieldName")]
        public string FieldName { get => _fieldName; set => _fieldName = value; }

        /// <summary>
        /// Gets or sets an enumerable list of <see cref="SearchFieldMatchesItem"/> items containing the search string of the field.
        /// </summary>
        [JsonProperty("qValues")]
        public IEnumerable<SearchFieldMatchesItem> Values { get => _values; set => _values = value; }
    }
}
