/*
 * Records one field match: an integer field, a list of long values, a separate list of int terms
 * and a match count under qNoOfMatches.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface ISearchFieldMatch
    {
        [JsonProperty("qField")]
        int Field { get; set; }

        [JsonProperty("qValues")]
        IEnumerable<long> Values { get; set; }

        [JsonProperty("qTerms")]
        IEnumerable<int> Terms { get; set; }

        [JsonProperty("qNoOfMatches")]
        int NoOfMatches { get; set; }
    }
}
