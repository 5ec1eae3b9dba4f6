/*
 * Carries two strings, UrlDef and Url, each stored in the base structure under the same q-prefixed
 * key that Json.NET uses.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public partial class StaticContentListItem : AbstractStructure, IStaticContentListItem
	{
		//PROPERTIES	
		[JsonProperty("qUrlDef")]
		public string UrlDef
		{
			get => Get<string>("qUrlDef");
			set => Set("qUrlDef", value);
		}
				
		[JsonProperty("qUrl")]
		public string Url
		{
			get => Get<string>("qUrl");
			set => Set("qUrl", value);
		}
				
	}
}
