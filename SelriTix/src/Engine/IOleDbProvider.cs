/*
 * Has the same shape as IOdbcDsn without qUserOnly: a name, a description and a qBit32 flag, each
 * bound to its q-prefixed key.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IOleDbProvider
    {
        [JsonProperty("qName")]
        string Name { get; set; }

        [JsonProperty("qDescription")]
        string Description { get; set; }

        [JsonProperty("qBit32")]
        bool Bit32 { get; set; }
    }
}
