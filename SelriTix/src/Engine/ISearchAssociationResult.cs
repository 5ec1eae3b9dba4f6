/*
 * Bundles search output: field names, search terms, field dictionaries, matched term combinations
 * and a total result count, each on a q-prefixed JSON key. The dictionary and match types in this
 * namespace identify their field by an integer Field rather than by name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface ISearchAssociationResult
    {
        [JsonProperty("qFieldNames")]
        IEnumerable<string> FieldNames { get; set; }

        [JsonProperty("qSearchTerms")]
        IEnumerable<string> SearchTerms { get; set; }

        [JsonProperty("qFieldDictionaries")]
        IEnumerable<SearchFieldDictionary> FieldDictionaries { get; set; }

        [JsonProperty("qSearchTermsMatched")]
        IEnumerable<SearchMatchCombinations> SearchTermsMatched { get; set; }

        [JsonProperty("qTotalSearchResults")]
        int TotalSearchResults { get; set; }
    }
}
