using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// One variable in an entry list: its numeric value, whether the load script created it, and
    /// its properties.
    /// </summary>
    [ValueClass]
    public class GenericVariableEntry : IGenericVariableEntry
    {
        private double _value;
        private bool _isScriptCreated;
        private GenericVariableProperties _properties;

        /// <summary>
        /// A plain double, so an entry carries only the number and not a text value.
        /// </summary>
        [JsonProperty("qValue")]
        public double Value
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
