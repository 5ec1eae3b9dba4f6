/*
 * Properties counterpart of TextImageContent, with the same id and url keys but the URL held as a
 * StaticContentUrlContainerDef.
 */
namespace SelriTix.Client.Visualizations.Components
{
    using Newtonsoft.Json;
    using SelriTix.Engine;

    [PropertiesFor("SelriTix.Client.Visualizations.Components.TextImageContent")]
    public class TextImageContentDef : AbstractStructure, ITextImageContentDef
    {
        [JsonProperty("id")]
        public string Id { get { return Get<string>("id"); } set { Set("id", value); } }
        
		[JsonProperty("url")]
		public StaticContentUrlContainerDef Url { get { return Get<StaticContentUrlContainerDef>("url"); } set { Set("url", value); } }

        public TextImageContentDef()
        {
			// As in the layout class, the id key is not given a default here.
			Set<StaticContentUrlContainerDef>("url", new StaticContentUrlContainerDef());
        }
    }
}
