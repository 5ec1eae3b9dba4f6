/*
 * Declares the JSON shape of a hypercube definition, paired with IHyperCube through the
 * PropertiesFor attribute. Each property maps to a fixed "q"-prefixed key via JsonProperty, so the
 * string, not the C# name, fixes the wire format.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.HyperCube")]
    [JsonObject]
    public interface IHyperCubeDef : IAbstractStructure
    {
    	[JsonProperty("qStateName")]
    	string StateName { get; set; }
    
    	[JsonProperty("qDimensions")]
    	IEnumerable<NxDimension> Dimensions { get; set; }
    
    	[JsonProperty("qMeasures")]
    	IEnumerable<NxMeasure> Measures { get; set; }
    
    	/// <summary>
    	/// Holds plain ints, while the layout reports its own qEffectiveInterColumnSortOrder under
    	/// a separate key rather than echoing this one.
    	/// </summary>
    	[JsonProperty("qInterColumnSortOrder")]
    	IEnumerable<int> InterColumnSortOrder { get; set; }
    
    	[JsonProperty("qSuppressZero")]
    	bool SuppressZero { get; set; }
    
    	[JsonProperty("qSuppressMissing")]
    	bool SuppressMissing { get; set; }
    
    	[JsonProperty("qInitialDataFetch")]
    	IEnumerable<NxPage> InitialDataFetch { get; set; }
    
    	[JsonProperty("qReductionMode")]
    	NxDataReductionMode ReductionMode { get; set; }
    
    	[JsonProperty("qMode")]
    	NxHypercubeMode Mode { get; set; }
    
    	[JsonProperty("qPseudoDimPos")]
    	int PseudoDimPos { get; set; }
    
    	[JsonProperty("qNoOfLeftDims")]
    	int NoOfLeftDims { get; set; }
    
    	[JsonProperty("qAlwaysFullyExpanded")]
    	bool AlwaysFullyExpanded { get; set; }
    
    	[JsonProperty("qMaxStackedCells")]
    	int MaxStackedCells { get; set; }
    
    	[JsonProperty("qPopulateMissing")]
    	bool PopulateMissing { get; set; }
    
    	[JsonProperty("qShowTotalsAbove")]
    	bool ShowTotalsAbove { get; set; }
    
    	[JsonProperty("qIndentMode")]
    	bool IndentMode { get; set; }
    
    	/// <summary>
    	/// Two calculation-condition members coexist under different keys and types: qCalcCond as a
    	/// ValueExpr and qCalcCondition as an NxCalcCond.
    	/// </summary>
    	[JsonProperty("qCalcCond")]
    	ValueExpr CalcCond { get; set; }
    
    	/// <summary>
    	/// Typed as char, so Json.NET writes it as a one-character string rather than a number.
    	/// </summary>
    	[JsonProperty("qSortbyYValue")]
    	char SortbyYValue { get; set; }
    
    	/// <summary>
    	/// Typed as StringExpr here, while IHyperCube carries qTitle as a plain string.
    	/// </summary>
    	[JsonProperty("qTitle")]
    	StringExpr Title { get; set; }
    
    	[JsonProperty("qCalcCondition")]
    	NxCalcCond CalcCondition { get; set; }
    
    	[JsonProperty("qColumnOrder")]
    	IEnumerable<int> ColumnOrder { get; set; }
    
    	[JsonProperty("qExpansionState")]
    	IEnumerable<ExpansionData> ExpansionState { get; set; }
    
    	[JsonProperty("qDynamicScript")]
    	IEnumerable<string> DynamicScript { get; set; }
    
    	[JsonProperty("qContextSetExpression")]
    	string ContextSetExpression { get; set; }
    
    	[JsonProperty("qSuppressMeasureTotals")]
    	bool SuppressMeasureTotals { get; set; }
    }
}
