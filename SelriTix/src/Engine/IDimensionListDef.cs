/*
 * Properties shape for a dimension list, holding a type string and a JsonObject Data value;
 * PropertiesFor names DimensionList.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
[PropertiesFor("SelriTix.Engine.DimensionList")]
public interface IDimensionListDef : IAbstractStructure
{
    [JsonProperty("qType")]
    string Type { get; set; }

    [JsonProperty("qData")]
    JsonObject Data { get; set; }
}
