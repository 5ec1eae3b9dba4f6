/*
 * Declares a JSON shape for a bookmark's layout data: an id, an active flag, a byte show mode and
 * a scroll position.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface ILayoutBookmarkData
    {
    	[JsonProperty("qId")]
    	string Id { get; set; }
    
    	[JsonProperty("qActive")]
    	bool Active { get; set; }
    
    	[JsonProperty("qShowMode")]
    	byte ShowMode { get; set; }
    
    	[JsonProperty("qScrollPos")]
    	ScrollPosition ScrollPos { get; set; }
    }
}
