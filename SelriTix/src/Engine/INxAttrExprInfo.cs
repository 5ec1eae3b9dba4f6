/*
 * Declares the JSON shape of attribute expression info, named by LayoutFor as the counterpart of
 * NxAttrExprDef.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [LayoutFor("SelriTix.Engine.NxAttrExprDef")]
    [JsonObject]
    public interface INxAttrExprInfo : IAbstractStructure
    {
    	/// <summary>
    	/// Min and Max are doubles, with MinText and MaxText carried alongside as separate strings.
    	/// </summary>
    	[JsonProperty("qMin")]
    	double Min { get; set; }
    
    	[JsonProperty("qMax")]
    	double Max { get; set; }
    
    	[JsonProperty("qFallbackTitle")]
    	string FallbackTitle { get; set; }
    
    	[JsonProperty("qMinText")]
    	string MinText { get; set; }
    
    	[JsonProperty("qMaxText")]
    	string MaxText { get; set; }
    
    	[JsonProperty("qNumFormat")]
    	FieldAttributes NumFormat { get; set; }
    
    	[JsonProperty("qIsAutoFormat")]
    	bool IsAutoFormat { get; set; }
    }
}
