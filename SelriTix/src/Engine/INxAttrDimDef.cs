/*
 * Declares the JSON shape of an attribute dimension definition, named by PropertiesFor as the
 * counterpart of NxAttrDimInfo. It holds a definition string, library id, sort criteria and
 * attribute flag.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [PropertiesFor("SelriTix.Engine.NxAttrDimInfo")]
    [JsonObject]
    public interface INxAttrDimDef : IAbstractStructure
    {
    	[JsonProperty("qDef")]
    	string Def { get; set; }
    
    	[JsonProperty("qLibraryId")]
    	string LibraryId { get; set; }
    
    	[JsonProperty("qSortBy")]
    	SortCriteria SortBy { get; set; }
    
    	[JsonProperty("qAttribute")]
    	bool Attribute { get; set; }
    }
}
