using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines internal search object parameters.
    /// </summary>
    [ValueClass]
    public class SearchObjectInternalOptions: ISearchObjectInternalOptions
    {
        /// <summary>
        /// Types listed here are left out of the search; null excludes nothing.
        /// </summary>
        private IEnumerable<string> _excludedTypes;
        
        /// <summary>
        /// Gets or sets a container of type <see cref="IEnumerable{T}"/> where T is type <see cref="string"/> specifying the name of the object type to exlude from the search.
        /// </summary>
        [JsonProperty("qExcludedTypes")]
        public IEnumerable<string> ExcludedTypes { get => _excludedTypes; set => _excludedTypes = value; }
    }
}
