/*
 * Pairs an NxInfo under qInfo with a GenericBookmark under qReturn, both bound through
 * Newtonsoft.Json attributes.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IReplaceBookmarkResult
    {
        [JsonProperty("qInfo")]
        NxInfo Info { get; set; }

        [JsonProperty("qReturn")]
        GenericBookmark Return { get; set; }
    }
}
