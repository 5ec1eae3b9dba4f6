/*
 * Wraps a single list of field names, serialized as qSearchFields, which stays null until it is
 * set.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine
{
    [ValueClass]
    public class SearchValueOptions : ISearchValueOptions
    {
        private IEnumerable<string> _searchFields;

        [JsonProperty("qSearchFields")]
        public IEnumerable<string> SearchFields
        {
            get => _searchFields;
            set => _searchFields = value;
        }
    }
}
