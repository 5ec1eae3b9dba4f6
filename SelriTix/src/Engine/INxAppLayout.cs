/*
 * Declares the JSON shape of an app layout: title, file name, reload time, state names, metadata,
 * locale info, thumbnail, usage and a set of mode flags, each bound to a fixed "q"-prefixed key.
 * Several keys, such as qTitle, qLastReloadTime, qThumbnail and qUsage, also appear in
 * INxAppProperties.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [JsonObject]
    public interface INxAppLayout : IAbstractStructure
    {
    	[JsonProperty("qTitle")]
    	string Title { get; set; }
    
    	[JsonProperty("qFileName")]
    	string FileName { get; set; }
    
    	/// <summary>
    	/// The reload time is a plain string, so parsing it is left to the reader.
    	/// </summary>
    	[JsonProperty("qLastReloadTime")]
    	string LastReloadTime { get; set; }
    
    	[JsonProperty("qModified")]
    	bool Modified { get; set; }
    
    	[JsonProperty("qHasScript")]
    	bool HasScript { get; set; }
    
    	[JsonProperty("qStateNames")]
    	IEnumerable<string> StateNames { get; set; }
    
    	[JsonProperty("qMeta")]
    	NxMeta Meta { get; set; }
    
    	[JsonProperty("qLocaleInfo")]
    	LocaleInfo LocaleInfo { get; set; }
    
    	[JsonProperty("qHasData")]
    	bool HasData { get; set; }
    
    	[JsonProperty("qReadOnly")]
    	bool ReadOnly { get; set; }
    
    	[JsonProperty("qIsOpenedWithoutData")]
    	bool IsOpenedWithoutData { get; set; }
    
    	[JsonProperty("qIsSessionApp")]
    	bool IsSessionApp { get; set; }
    
    	[JsonProperty("qProhibitBinaryLoad")]
    	bool ProhibitBinaryLoad { get; set; }
    
    	/// <summary>
    	/// Typed as StaticContentUrl, whereas INxAppProperties uses StaticContentUrlDef under the
    	/// same qThumbnail key.
    	/// </summary>
    	[JsonProperty("qThumbnail")]
    	StaticContentUrl Thumbnail { get; set; }
    
    	[JsonProperty("qIsBDILiveMode")]
    	bool IsBDILiveMode { get; set; }
    
    	[JsonProperty("qIsDirectQueryMode")]
    	bool IsDirectQueryMode { get; set; }
    
    	[JsonProperty("qUnsupportedFeatures")]
    	IEnumerable<NxFeature> UnsupportedFeatures { get; set; }
    
    	[JsonProperty("qUsage")]
    	UsageEnum Usage { get; set; }
    }
}
