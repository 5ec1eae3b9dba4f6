/*
 * Describes a user by record ID, user ID, user directory and name, so id and userId are two
 * distinct keys, qid and quserId.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsUserFull:IAbstractStructure
    {
        [JsonProperty("qid")]
        string id { get; set; }

        [JsonProperty("quserId")]
        string userId { get; set; }

        [JsonProperty("quserDirectory")]
        string userDirectory { get; set; }

        [JsonProperty("qname")]
        string name { get; set; }
    }
}
