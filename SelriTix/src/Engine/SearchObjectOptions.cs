using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines the search options when using a default search as opposed to the search grouping or combination.
    /// </summary>
    [ValueClass]
    public class SearchObjectOptions: ISearchObjectOptions
    {
        /// <summary>
        /// Options for a plain search; both fields keep their defaults unless set.
        /// </summary>
        private IEnumerable<string> _attributes;
        private CharEncodingType _charEncoding;
        
        /// <summary>
        /// Gets or sets a container of type <see cref="IEnumerable{T}"/> where T is <see cref="string"/> containing the attribute names to search for.
        /// </summary>
        [JsonProperty("qAttributes")]
        public IEnumerable<string> Attributes { get => _attributes; set => _attributes = value; }

        /// <summary>
        /// Gets or sets a <see cref="CharEncodingType"/> value detailing the search encoding scheme.
        /// </summary>
        [JsonProperty("qCharEncoding")]
        public CharEncodingType CharEncoding { get => _charEncoding; set => _charEncoding = value; }
    }
}
