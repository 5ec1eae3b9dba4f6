/*
 * An integer point under the wire keys qx and qy, with the properties keeping the lowercase names
 * x and y.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class Point : IPoint
    {
        [JsonProperty("qx")]
        public int x { get; set; }

        [JsonProperty("qy")]
        public int y { get; set; }
    }
}
