using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Entry carries the value, text or number, alongside the full properties.
    /// </summary>
    [ValueClass]
    public interface IGenericVariableEntry
    {
        [JsonProperty("qValue")]
        string Value { get; set; }

        [JsonProperty("qIsScriptCreated")]
        bool IsScriptCreated { get; set; }

        [JsonProperty("qProperties")]
        GenericVariableProperties Properties { get; set; }
    }
}
