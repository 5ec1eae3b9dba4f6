/*
 * Describes one derived-definition parameter as a name and a string value mapped to qName and
 * qValue, and serves as the element type of NxDerivedDefinition.Parameters.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxDerivedDefinitionParameterDesc : INxDerivedDefinitionParameterDesc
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
