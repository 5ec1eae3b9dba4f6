/*
 * A database entry with a name and a flag for whether it is the default.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IDatabase
{
    [JsonProperty("qName")]
    string Name { get; set; }

    [JsonProperty("qIsDefault")]
    bool IsDefault { get; set; }
}
