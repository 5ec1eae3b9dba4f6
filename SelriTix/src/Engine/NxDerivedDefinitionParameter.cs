/*
 * Holds one name/value pair for a derived-definition parameter, with both strings mapped to qName
 * and qValue and stored unchanged, so either one stays null when its key is absent.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxDerivedDefinitionParameter : INxDerivedDefinitionParameter
    {
        private string _name;
        private string _value;

        [JsonProperty("qName")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [JsonProperty("qValue")]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
