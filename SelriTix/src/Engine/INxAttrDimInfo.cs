/*
 * Declares the JSON shape of attribute dimension info, named by LayoutFor as the counterpart of
 * NxAttrDimDef. It reports cardinal, size, fallback title, lock and calculated flags and a
 * validation error.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [LayoutFor("SelriTix.Engine.NxAttrDimDef")]
    [JsonObject]
    public interface INxAttrDimInfo : IAbstractStructure
    {
    	[JsonProperty("qCardinal")]
    	int Cardinal { get; set; }
    
    	[JsonProperty("qSize")]
    	Size Size { get; set; }
    
    	[JsonProperty("qFallbackTitle")]
    	string FallbackTitle { get; set; }
    
    	[JsonProperty("qLocked")]
    	bool Locked { get; set; }
    
    	[JsonProperty("qError")]
    	NxValidationError Error { get; set; }
    
    	[JsonProperty("qIsCalculated")]
    	bool IsCalculated { get; set; }
    }
}
