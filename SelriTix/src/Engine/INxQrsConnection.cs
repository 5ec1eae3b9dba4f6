/*
 * Describes one data connection of an app: the owning app, IDs, name, connect statement, type,
 * credentials, content hash, log-on type and custom properties, each bound to a q-prefixed JSON
 * key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsConnection:IAbstractStructure
    {
        [JsonProperty("qApp")]
        NxQrsApp App { get; set; }

        [JsonProperty("qID")]
        string ID { get; set; }

        [JsonProperty("qName")]
        string Name { get; set; }

        [JsonProperty("qConnectStatement")]
        string ConnectStatement { get; set; }

        [JsonProperty("qType")]
        string Type { get; set; }

        [JsonProperty("qUsername")]
        string Username { get; set; }

        [JsonProperty("qPassword")]
        string Password { get; set; }

        [JsonProperty("qEngineObjectID")]
        string EngineObjectID { get; set; }

        [JsonProperty("qContentHash")]
        string ContentHash { get; set; }

        [JsonProperty("qLogOn")]
        LogOnType LogOn { get; set; }

        /// <summary>
        /// Custom properties use the same NxCustomProperty element type as the app record.
        /// </summary>
        [JsonProperty("qCustomProperties")]
        IEnumerable<NxCustomProperty> CustomProperties { get; set; }
    }
}
