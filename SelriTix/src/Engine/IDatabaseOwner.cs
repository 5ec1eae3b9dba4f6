/*
 * Holds only an owner name, serialized under the JSON key qName.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IDatabaseOwner
{
    [JsonProperty("qName")]
    string Name { get; set; }
}
