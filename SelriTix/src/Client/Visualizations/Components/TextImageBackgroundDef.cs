/*
 * Describes the properties side of a background image and is paired with TextImageBackground
 * through the attribute's literal type name. It keeps the same four keys and defaults as that
 * class and differs only in storing the URL as a StaticContentUrlContainerDef.
 */
namespace SelriTix.Client.Visualizations.Components
{
    using Newtonsoft.Json;
    using SelriTix.Engine;

    [PropertiesFor("SelriTix.Client.Visualizations.Components.TextImageBackground")]
    public class TextImageBackgroundDef : AbstractStructure, ITextImageBackgroundDef
    {
        [JsonProperty("isUsed")]
        public bool IsUsed { get { return Get<bool>("isUsed"); } set { Set("isUsed", value); } }

		[JsonProperty("url")]
		public StaticContentUrlContainerDef Url { get { return Get<StaticContentUrlContainerDef>("url"); } set { Set("url", value); } }
        
        /// <summary>
        /// Size and position reuse the layout class's enum types, so both sides draw on one shared
        /// set of modes.
        /// </summary>
        [JsonProperty("size")]
		public TextImageBackgroundDefSize Size { get { return Get<TextImageBackgroundDefSize>("size"); } set { Set("size", value); } }
        
        [JsonProperty("position")]
		public TextImageBackgroundDefPosition Position { get { return Get<TextImageBackgroundDefPosition>("position"); } set { Set("position", value); } }

		public TextImageBackgroundDef()
        {
			Set<bool>("isUsed", false);
			Set<StaticContentUrlContainerDef>("url", new StaticContentUrlContainerDef());
			Set<TextImageBackgroundDefSize>("size", TextImageBackgroundDefSize.Auto);
			Set<TextImageBackgroundDefPosition>("position", TextImageBackgroundDefPosition.TopLeft);
        }  
    }
}
