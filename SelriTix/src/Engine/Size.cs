/*
 * Holds two integers, cx and cy, as plain backing fields serialized by Json.NET under qcx and qcy.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class Size : ISize
    {
        private int _cx;

        [JsonProperty("qcx")]
        public int cx
        {
            get => _cx;
            set => _cx = value;
        }

        private int _cy;

        [JsonProperty("qcy")]
        public int cy
        {
            get => _cy;
            set => _cy = value;
        }
    }
}
