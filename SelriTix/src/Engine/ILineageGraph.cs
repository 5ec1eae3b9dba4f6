/*
 * Declares the JSON shape of a lineage graph, with an id, label, directed flag, type, metadata,
 * nodes and edges.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface ILineageGraph
    {
    	[JsonProperty("qId")]
    	string Id { get; set; }
    
    	[JsonProperty("qLabel")]
    	string Label { get; set; }
    
    	[JsonProperty("qDirected")]
    	bool Directed { get; set; }
    
    	[JsonProperty("qType")]
    	string Type { get; set; }
    
    	[JsonProperty("qMetaData")]
    	LineageGraphMetaData MetaData { get; set; }
    
    	/// <summary>
    	/// Nodes is a single LineageGraphNodes object while Edges is a sequence, so the two are
    	/// read differently.
    	/// </summary>
    	[JsonProperty("qNodes")]
    	LineageGraphNodes Nodes { get; set; }
    
    	[JsonProperty("qEdges")]
    	IEnumerable<LineageGraphEdge> Edges { get; set; }
    }
}
