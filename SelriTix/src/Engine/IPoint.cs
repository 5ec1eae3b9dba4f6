/*
 * A JSON-mapped integer point whose lowercase x and y properties map to the keys qx and qy.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IPoint
    {
        [JsonProperty("qx")]
        int x { get; set; }

        [JsonProperty("qy")]
        int y { get; set; }
    }
}
