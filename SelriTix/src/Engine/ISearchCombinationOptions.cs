/*
 * Options for a search: the field names to search, a SearchContextType context, a CharEncodingType
 * encoding and a list of attribute strings. Each is bound to its q-prefixed key for
 * Newtonsoft.Json.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface ISearchCombinationOptions
    {
        [JsonProperty("qSearchFields")]
        IEnumerable<string> SearchFields { get; set; }

        [JsonProperty("qContext")]
        SearchContextType Context { get; set; }

        [JsonProperty("qCharEncoding")]
        CharEncodingType CharEncoding { get; set; }

        [JsonProperty("qAttributes")]
        IEnumerable<string> Attributes { get; set; }
    }
}
