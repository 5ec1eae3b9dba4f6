/*
 * Declares the JSON shape of a list object definition, named by PropertiesFor as the counterpart
 * of ListObject, with each property bound to a fixed "q"-prefixed key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.ListObject")]
    [JsonObject]
    public interface IListObjectDef : IAbstractStructure
    {
    	[JsonProperty("qStateName")]
    	string StateName { get; set; }
    
    	/// <summary>
    	/// A library id and an inline NxInlineDimensionDef sit side by side as separate keys.
    	/// </summary>
    	[JsonProperty("qLibraryId")]
    	string LibraryId { get; set; }
    
    	[JsonProperty("qDef")]
    	NxInlineDimensionDef Def { get; set; }
    
    	[JsonProperty("qAutoSortByState")]
    	NxAutoSortByStateDef AutoSortByState { get; set; }
    
    	[JsonProperty("qFrequencyMode")]
    	NxFrequencyMode FrequencyMode { get; set; }
    
    	[JsonProperty("qShowAlternatives")]
    	bool ShowAlternatives { get; set; }
    
    	[JsonProperty("qInitialDataFetch")]
    	IEnumerable<NxPage> InitialDataFetch { get; set; }
    
    	/// <summary>
    	/// Elements are NxListObjectExpressionDef, while the layout's qExpressions holds
    	/// NxListObjectExpression.
    	/// </summary>
    	[JsonProperty("qExpressions")]
    	IEnumerable<NxListObjectExpressionDef> Expressions { get; set; }
    
    	[JsonProperty("qDirectQuerySimplifiedView")]
    	bool DirectQuerySimplifiedView { get; set; }
    }
}
