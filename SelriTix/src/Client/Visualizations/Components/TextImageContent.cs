/*
 * Holds the layout state of an image content item as an identifier and a URL container, both kept
 * in the base structure under their JSON names.
 */
namespace SelriTix.Client.Visualizations.Components
{
    using Newtonsoft.Json;
    using SelriTix.Engine;

    [LayoutFor("SelriTix.Client.Visualizations.Components.TextImageContentDef")]
    public class TextImageContent : AbstractStructure, ITextImageContent
    {
        [JsonProperty("id")]
        public string Id { get { return Get<string>("id"); } set { Set("id", value); } }
        
        [JsonProperty("url")]
        public StaticContentUrlContainer Url { get { return Get<StaticContentUrlContainer>("url"); } set { Set("url", value); } }
        
        public TextImageContent()
        {
			// Only the URL is seeded here, and the id key is left for callers to set.
			Set<StaticContentUrlContainer>("url", new StaticContentUrlContainer());
        }
    }
}
