/*
 * Reports one change by change type, engine object ID and type, Qrs object ID and type, and a
 * prefix string, each under a JSON key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsExternalChangeInfo:IAbstractStructure
    {
        /// <summary>
        /// The key is written qchangeType with a lowercase c, unlike the other keys here.
        /// </summary>
        [JsonProperty("qchangeType")]
        NxQrsChangeType changeType { get; set; }

        [JsonProperty("qEngineObjectId")]
        string EngineObjectId { get; set; }

        [JsonProperty("qEngineType")]
        string EngineType { get; set; }

        [JsonProperty("qQrsObjectId")]
        string QrsObjectId { get; set; }

        [JsonProperty("qQrsObjectType")]
        string QrsObjectType { get; set; }

        [JsonProperty("qPrefix")]
        string Prefix { get; set; }
    }

}
