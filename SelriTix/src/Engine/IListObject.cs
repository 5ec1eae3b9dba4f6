/*
 * Declares the JSON shape of a list object layout, named by LayoutFor as the counterpart of
 * ListObjectDef, with properties mapped to fixed "q"-prefixed keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [LayoutFor("SelriTix.Engine.ListObjectDef")]
    [JsonObject]
    public interface IListObject : IAbstractStructure
    {
    	[JsonProperty("qStateName")]
    	string StateName { get; set; }
    
    	[JsonProperty("qSize")]
    	Size Size { get; set; }
    
    	[JsonProperty("qError")]
    	NxValidationError Error { get; set; }
    
    	/// <summary>
    	/// IHyperCube holds a sequence under qDimensionInfo, but this holds a single
    	/// NxDimensionInfo.
    	/// </summary>
    	[JsonProperty("qDimensionInfo")]
    	NxDimensionInfo DimensionInfo { get; set; }
    
    	[JsonProperty("qExpressions")]
    	IEnumerable<NxListObjectExpression> Expressions { get; set; }
    
    	[JsonProperty("qDataPages")]
    	IEnumerable<NxDataPage> DataPages { get; set; }
    }
}
