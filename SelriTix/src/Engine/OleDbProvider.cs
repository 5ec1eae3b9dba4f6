/*
 * A value class for one OLE DB provider: its name, description and Bit32 flag, each under a
 * q-prefixed wire key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class OleDbProvider : IOleDbProvider
    {
        [JsonProperty("qName")]
        public string Name { get; set; }

        [JsonProperty("qDescription")]
        public string Description { get; set; }

        [JsonProperty("qBit32")]
        public bool Bit32 { get; set; }
    }
}
