/*
 * Declares a JSON shape for a lineage graph node holding a label and LineageGraphMetaData.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [JsonObject]
    public interface ILineageGraphNode : IAbstractStructure
    {
    	[JsonProperty("qLabel")]
    	string Label { get; set; }
    
    	[JsonProperty("qMetaData")]
    	LineageGraphMetaData MetaData { get; set; }
    }
}
