/*
 * Declares the JSON shape of a hypercube layout as read-write properties. Each property is bound
 * by a Newtonsoft JsonProperty attribute to a "q"-prefixed key, so renaming a C# property leaves
 * the wire name unchanged, while editing the string changes what is read and written. The
 * LayoutFor attribute names HyperCubeDef as its counterpart, and IHyperCubeDef names HyperCube
 * back through PropertiesFor. Keys such as qStateName, qMode, qNoOfLeftDims and qColumnOrder
 * appear in both.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [LayoutFor("SelriTix.Engine.HyperCubeDef")]
    [JsonObject]
    public interface IHyperCube : IAbstractStructure
    {
    	[JsonProperty("qStateName")]
    	string StateName { get; set; }
    
    	[JsonProperty("qSize")]
    	Size Size { get; set; }
    
    	[JsonProperty("qError")]
    	NxValidationError Error { get; set; }
    
    	[JsonProperty("qDimensionInfo")]
    	IEnumerable<NxDimensionInfo> DimensionInfo { get; set; }
    
    	[JsonProperty("qMeasureInfo")]
    	IEnumerable<NxMeasureInfo> MeasureInfo { get; set; }
    
    	[JsonProperty("qEffectiveInterColumnSortOrder")]
    	IEnumerable<int> EffectiveInterColumnSortOrder { get; set; }
    
    	[JsonProperty("qGrandTotalRow")]
    	IEnumerable<NxCell> GrandTotalRow { get; set; }
    
    	/// <summary>
    	/// Three page collections sit side by side, each with its own element type, so code reading
    	/// pages must pick the one that matches the data it expects.
    	/// </summary>
    	[JsonProperty("qDataPages")]
    	IEnumerable<NxDataPage> DataPages { get; set; }
    
    	[JsonProperty("qPivotDataPages")]
    	IEnumerable<NxPivotPage> PivotDataPages { get; set; }
    
    	[JsonProperty("qStackedDataPages")]
    	IEnumerable<NxStackPage> StackedDataPages { get; set; }
    
    	[JsonProperty("qMode")]
    	NxHypercubeMode Mode { get; set; }
    
    	[JsonProperty("qNoOfLeftDims")]
    	int NoOfLeftDims { get; set; }
    
    	[JsonProperty("qIndentMode")]
    	bool IndentMode { get; set; }
    
    	[JsonProperty("qLastExpandedPos")]
    	NxCellPosition LastExpandedPos { get; set; }
    
    	[JsonProperty("qHasOtherValues")]
    	bool HasOtherValues { get; set; }
    
    	[JsonProperty("qTitle")]
    	string Title { get; set; }
    
    	[JsonProperty("qTreeNodesOnDim")]
    	IEnumerable<int> TreeNodesOnDim { get; set; }
    
    	[JsonProperty("qCalcCondMsg")]
    	string CalcCondMsg { get; set; }
    
    	[JsonProperty("qColumnOrder")]
    	IEnumerable<int> ColumnOrder { get; set; }
    }
}
