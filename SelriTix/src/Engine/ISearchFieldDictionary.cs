/*
 * Links an integer field identifier under qField with a list of SearchTermResult entries under
 * qResult.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface ISearchFieldDictionary
    {
        [JsonProperty("qField")]
        int Field { get; set; }

        [JsonProperty("qResult")]
        IEnumerable<SearchTermResult> Result { get; set; }
    }
}
