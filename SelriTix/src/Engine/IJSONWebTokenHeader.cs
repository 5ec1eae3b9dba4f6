using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    /// <summary>
    /// The C# names keep lowercase claim-style spelling while the wire names carry a q prefix; keep
    /// both as they are.
    /// </summary>
    [ValueClass]
    public interface IJSONWebTokenHeader
    {
    	/// <summary>
    	/// Gets or sets the header type
    	/// </summary>        
    	[JsonProperty("qtyp")]
    	string typ { get; set; }
    
    	/// <summary>
    	/// Gets or sets the header algorithm
    	/// </summary>
    	[JsonProperty("qalg")]
    	string alg { get; set; }
    
    	/// <summary>
    	/// Gets or sets the key identifier
    	/// </summary>
    	[JsonProperty("qkid")]
    	string kid { get; set; }
    }
}
