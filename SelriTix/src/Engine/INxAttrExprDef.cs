/*
 * Declares the JSON shape of an attribute expression definition, named by PropertiesFor as the
 * counterpart of NxAttrExprInfo, with properties mapped to fixed "q"-prefixed keys.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.NxAttrExprInfo")]
    [JsonObject]
    public interface INxAttrExprDef : IAbstractStructure
    {
    	[JsonProperty("qExpression")]
    	string Expression { get; set; }
    
    	[JsonProperty("qLibraryId")]
    	string LibraryId { get; set; }
    
    	[JsonProperty("qAttribute")]
    	bool Attribute { get; set; }
    
    	[JsonProperty("qNumFormat")]
    	FieldAttributes NumFormat { get; set; }
    
    	/// <summary>
    	/// A fixed label and a label expression are kept under separate keys.
    	/// </summary>
    	[JsonProperty("qLabel")]
    	string Label { get; set; }
    
    	[JsonProperty("qLabelExpression")]
    	string LabelExpression { get; set; }
    }
}
