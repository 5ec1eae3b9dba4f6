/*
 * Describes a delimiter by name, script code, an int number and an IsMultiple flag, each under its
 * q-prefixed JSON key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IDelimiterInfo
{
    [JsonProperty("qName")]
    string Name { get; set; }

    [JsonProperty("qScriptCode")]
    string ScriptCode { get; set; }

    [JsonProperty("qNumber")]
    int Number { get; set; }

    [JsonProperty("qIsMultiple")]
    bool IsMultiple { get; set; }
}
