using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Entry carries the numeric value alongside the full properties.
    /// </summary>
    [ValueClass]
    public interface IGenericVariableEntry
    {
        [JsonProperty("qValue")]
        double Value { get; set; }

        [JsonProperty("qIsScriptCreated")]
        bool IsScriptCreated { get; set; }

        [JsonProperty("qProperties")]
        GenericVariableProperties Properties { get; set; }
    }
}
