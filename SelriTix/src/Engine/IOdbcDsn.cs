/*
 * Holds a name, a description and two flags, qBit32 and qUserOnly, each mapped to its JSON key
 * through Newtonsoft.Json attributes.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IOdbcDsn
    {
        [JsonProperty("qName")]
        string Name { get; set; }

        [JsonProperty("qDescription")]
        string Description { get; set; }

        [JsonProperty("qBit32")]
        bool Bit32 { get; set; }

        [JsonProperty("qUserOnly")]
        bool UserOnly { get; set; }
    }
}
