/*
 * Declares the JSON shape of app properties: title, reload time, migration hash, saved-in product
 * version, thumbnail definition, section-access flag and usage, each under a fixed "q"-prefixed
 * key.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [JsonObject]
    public interface INxAppProperties : IAbstractStructure
    {
    	[JsonProperty("qTitle")]
    	string Title { get; set; }
    
    	[JsonProperty("qLastReloadTime")]
    	string LastReloadTime { get; set; }
    
    	[JsonProperty("qMigrationHash")]
    	string MigrationHash { get; set; }
    
    	[JsonProperty("qSavedInProductVersion")]
    	string SavedInProductVersion { get; set; }
    
    	/// <summary>
    	/// A StaticContentUrlDef here, not the StaticContentUrl used by the layout.
    	/// </summary>
    	[JsonProperty("qThumbnail")]
    	StaticContentUrlDef Thumbnail { get; set; }
    
    	[JsonProperty("qHasSectionAccess")]
    	bool HasSectionAccess { get; set; }
    
    	[JsonProperty("qUsage")]
    	UsageEnum Usage { get; set; }
    }
}
