/*
 * Stores a single Url string under qUrl, and the PropertiesFor attribute links this class to
 * StaticContentUrl.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
	[JsonObject]
	[ValueClass]
	[PropertiesFor("SelriTix.Engine.StaticContentUrl")]
	public partial class StaticContentUrlDef : AbstractStructure, IStaticContentUrlDef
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
