/*
 * Describes the layout state of a background image: whether it is used, its URL container, and its
 * size and position modes. Values live in the base structure under keys that match their JSON
 * names. The constructor starts with the background turned off, an empty URL container, Auto size
 * and TopLeft position.
 */
namespace SelriTix.Client.Visualizations.Components
{
    using Newtonsoft.Json;
    using SelriTix.Engine;

    [LayoutFor("SelriTix.Client.Visualizations.Components.TextImageBackgroundDef")]
    public class TextImageBackground : AbstractStructure, ITextImageBackground
    {
        [JsonProperty("isUsed")]
        public bool IsUsed { get { return Get<bool>("isUsed"); } set { Set("isUsed", value); } }
        /// <summary>
        /// Uses StaticContentUrlContainer, while the Def counterpart stores a
        /// StaticContentUrlContainerDef under the same key.
        /// </summary>
        [JsonProperty("url")]
        public StaticContentUrlContainer Url { get { return Get<StaticContentUrlContainer>("url"); } set { Set("url", value); } }
        [JsonProperty("size")]
        public TextImageBackgroundDefSize Size { get { return Get<TextImageBackgroundDefSize>("size"); } set { Set("size", value); } }
        [JsonProperty("position")]
        public TextImageBackgroundDefPosition Position { get { return Get<TextImageBackgroundDefPosition>("position"); } set { Set("position", value); } }
        
        public TextImageBackground()
        {
			Set<bool>("isUsed", false);
			Set<StaticContentUrlContainer>("url", new StaticContentUrlContainer());
			Set<TextImageBackgroundDefSize>("size", TextImageBackgroundDefSize.Auto);
			Set<TextImageBackgroundDefPosition>("position", TextImageBackgroundDefPosition.TopLeft);
        }  
    }
}
