/*
 * Declares the JSON shape of a measure list definition, made of a type string plus JsonObject
 * data, named by PropertiesFor as the counterpart of MeasureList.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.MeasureList")]
    [JsonObject]
    public interface IMeasureListDef : IAbstractStructure
    {
    	[JsonProperty("qType")]
    	string Type { get; set; }
    
    	[JsonProperty("qData")]
    	JsonObject Data { get; set; }
    }
}
