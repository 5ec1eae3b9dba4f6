/*
 * Describes a data table by its name and type strings, serialized as qName and qType.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IDataTable
{
    [JsonProperty("qName")]
    string Name { get; set; }

    [JsonProperty("qType")]
    string Type { get; set; }
}
