/*
 * Carries a field's formatting attributes as a JSON data object, each property bound to a
 * q-prefixed key by its JsonProperty attribute. When a key is absent on reading, the backing field
 * keeps its initial value: nDec stays 10, UseThou 0 and the strings null.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class FieldAttributes : IFieldAttributes
    {
        private FieldAttrType _type;
        private int _nDec = 10;
        private int _useThou = 0;
        private string _fmt;
        private string _dec;
        private string _thou;

        [JsonProperty("qType")]
        public FieldAttrType Type { get => _type; set => _type = value; }

        [JsonProperty("qnDec")]
        public int nDec { get => _nDec; set => _nDec = value; }

        [JsonProperty("qUseThou")]
        public int UseThou { get => _useThou; set => _useThou = value; }

        [JsonProperty("qFmt")]
        public string Fmt { get => _fmt; set => _fmt = value; }

        [JsonProperty("qDec")]
        public string Dec { get => _dec; set => _dec = value; }

        [JsonProperty("qThou")]
        public string Thou { get => _thou; set => _thou = value; }
    }
}
