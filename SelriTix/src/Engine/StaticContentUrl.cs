/*
 * Stores a single Url string under qUrl, and the LayoutFor attribute links this class to
 * StaticContentUrlDef.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
	[JsonObject]
	[ValueClass]
	[LayoutFor("SelriTix.Engine.StaticContentUrlDef")]
	public partial class StaticContentUrl : AbstractStructure, IStaticContentUrl
	{
		//PROPERTIES	
		[JsonProperty("qUrl")]
		public string Url
		{
			get => Get<string>("qUrl");
			set => Set("qUrl", value);
		}
				
	}
}
