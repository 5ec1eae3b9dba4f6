/*
 * Pairs a field name with its FieldType, serialized as qName and qType.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[ValueClass]
public interface IFieldDefEx
{
    [JsonProperty("qName")]
    string Name { get; set; }

    [JsonProperty("qType")]
    FieldType Type { get; set; }
}
