using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines search combination options when SearchType = COMBINATIONS.
    /// </summary>
    [ValueClass]
    public class SearchCombinationOptions: ISearchCombinationOptions
    {
        /// <summary>
        /// A null or empty field list puts every field in the search mask.
        /// </summary>
        private IEnumerable<string> _searchFields;
        /// <summary>
        /// Context starts at CONTEXT_LOCKED_FIELDS_ONLY rather than the enum's zero value, so a
        /// fresh instance sends that context.
        /// </summary>
        private SearchContextType _context = SearchContextType.CONTEXT_LOCKED_FIELDS_ONLY;
        /// <summary>
        /// CharEncoding keeps the enum's default value unless set.
        /// </summary>
        private CharEncodingType _charEncoding;
        private IEnumerable<string> _attributes;
        
        /// <summary>
        /// Gets or sets a container of type <see cref="IEnumerable{T}"/> where T is type <see cref="string"/> specifying the names of the fields in the search mask.
        ///
        /// If this container is null or empty all fields will be in the search mask.
        /// </summary>
        [JsonProperty("qSearchFields")]
        public IEnumerable<string> SearchFields { get => _searchFields; set => _searchFields = value; }

        /// <summary>
        /// Gets or sets a <see cref="SearchContextType"/> value specifying the selection context of the search.
        ///
        /// Default is CONTEXT_LOCKED_FIELDS_ONLY.
        /// </summary>
        [JsonProperty("qContext")]
        public SearchContextType Context { get => _context; set => _context = value; }

        /// <summary>
        /// Gets or sets a <see cref="CharEncodingType"/> value specifying the encoding scheme used when reporting PrefixMatch and PostfixMatch terms.
        /// </summary>
        [JsonProperty("qCharEncoding")]
        public CharEncodingType CharEncoding { get => _charEncoding; set => _charEncoding = value; }

        /// <summary>
        /// Gets or sets a container of type <see cref="IEnumerable{T}"/> where T is type <see cref="string"/> specifying the attribute filters.
        /// </summary>
        [JsonProperty("qAttributes")]
        public IEnumerable<string> Attributes { get => _attributes; set => _attributes = value; }
    }
}
