/*
 * Pairs a field name with its FieldType as a JSON data object, bound to the keys qName and qType.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class FieldDefEx : IFieldDefEx
    {
        private string _name;
        private FieldType _type;

        [JsonProperty("qName")]
        public string Name { get => _name; set => _name = value; }

        [JsonProperty("qType")]
        public FieldType Type { get => _type; set => _type = value; }
    }
}
