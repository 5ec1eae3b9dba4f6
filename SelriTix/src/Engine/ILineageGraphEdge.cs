/*
 * Declares a JSON shape for one lineage graph edge. Source and Target are plain strings, so
 * nothing in the type checks that they name existing nodes.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface ILineageGraphEdge
    {
    	[JsonProperty("qId")]
    	string Id { get; set; }
    
    	[JsonProperty("qSource")]
    	string Source { get; set; }
    
    	[JsonProperty("qTarget")]
    	string Target { get; set; }
    
    	[JsonProperty("qRelation")]
    	string Relation { get; set; }
    
    	[JsonProperty("qMetaData")]
    	LineageGraphMetaData MetaData { get; set; }
    }
}
