/*
 * Declares a JSON shape for a media list item holding a URL definition string and a URL string.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [JsonObject]
    public interface IMediaListItem : IAbstractStructure
    {
    	[JsonProperty("qUrlDef")]
    	string UrlDef { get; set; }
    
    	[JsonProperty("qUrl")]
    	string Url { get; set; }
    }
}
