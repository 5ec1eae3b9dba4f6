using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines a search attribute referring to a filter with a property name and its value.
    /// </summary>
    [ValueClass]
    public class SearchAttribute: ISearchAttribute
    {
        /// <summary>
        /// A single key and value filter; both default to null.
        /// </summary>
        private string _key;
        private string _value;
        
        /// <summary>
        /// Gets or sets a <see cref="string"/> value specifying the name of the property to filter.
        /// </summary>
        [JsonProperty("qKey")]
        public string Key { get => _key; set => _key = value; }

        /// <summary>
        /// Gets or sets a <see cref="string"/> value specifying the value to filter in the property.
        /// </summary>
        [JsonProperty("qValue")]
        public string Value { get => _value; set => _value = value; }
    }
}
