using Newtonsoft.Json;


namespace SelriTix.Engine
{
    /// <summary>
    /// Contains derivedDefinition parameter info. 
    /// </summary>
    [ValueClass()]
    public partial interface INxDerivedDefinitionParameterDesc
    {

        /// <summary>
        /// Property for parameter name.
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Property for parameter value.
        /// </summary>
        [JsonProperty("qValue")]
        string Value { get; set; }

    }
}
