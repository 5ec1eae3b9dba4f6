using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// One variable in an entry list: its value, whether the load script created it, and its
    /// properties.
    /// </summary>
    [ValueClass]
    public class GenericVariableEntry : IGenericVariableEntry
    {
        private string _value;
        private bool _isScriptCreated;
        private GenericVariableProperties _properties;

        /// <summary>
        /// A string, so an entry carries a text value as well as a number (as its text).
        /// </summary>
        [JsonProperty("qValue")]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        [JsonProperty("qIsScriptCreated")]
        public bool IsScriptCreated
        {
            get { return _isScriptCreated; }
            set { _isScriptCreated = value; }
        }

        [JsonProperty("qProperties")]
        public GenericVariableProperties Properties
        {
            get { return _properties; }
            set { _properties = value; }
        }
    }
}
