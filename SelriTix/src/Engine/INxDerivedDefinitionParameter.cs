using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains derivedDefinition parameters. 
    /// </summary>
    [ValueClass()]
    public partial interface INxDerivedDefinitionParameter
    {
        /// <summary>
        /// Property for the parameter name. 
        /// </summary>
        [JsonProperty("qName")]
        string Name { get; set; }

        /// <summary>
        /// Property for the parameter value. 
        /// </summary>
        [JsonProperty("qValue")]
        string Value { get; set; }

    }

}
