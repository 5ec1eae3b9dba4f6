/*
 * Holds the editable settings of a text-and-image visualization: hypercube definition, markdown,
 * background, responsive mode and image definitions. Each getter returns the local value only
 * while ExtendsId is null, empty or whitespace. Otherwise it asks the extended object's
 * properties, viewed as TextImageProperties, for the same member, which may follow that object's
 * own ExtendsId in turn. Setters write locally regardless, so a value set on an extending object
 * stays hidden until ExtendsId is blank again.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Client.Visualizations
{
    [PropertiesFor("SelriTix.Client.Visualizations.TextImageLayout")]
    public class TextImageProperties : VisualizationBaseProperties, ITextImageProperties
    {
        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef
        {
            get
            {
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<VisualizationHyperCubeDef>("qHyperCubeDef") : this.ExtendsObject.Properties.As<TextImageProperties>().HyperCubeDef;
            }
            set
            {
                Set("qHyperCubeDef", value);
            }
        }

        [JsonProperty("markdown")]
        public string Markdown
        {
            get
            {
                // Example: with ExtendsId blank, a new instance returns its stored empty text.
                // With ExtendsId set to any non-blank id, it returns the extended object's
                // Markdown and ignores the local one.
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<string>("markdown") : this.ExtendsObject.Properties.As<TextImageProperties>().Markdown;
            }
            set
            {
                Set("markdown", value);
            }
        }

        [JsonProperty("background")]
        public TextImageBackgroundDef Background
        {
            get
            {
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<TextImageBackgroundDef>("background") : this.ExtendsObject.Properties.As<TextImageProperties>().Background;
            }
            set
            {
                Set("background", value);
            }
        }

        [JsonProperty("responsive")]
        public TextImagePropertiesResponsive Responsive
        {
            get
            {
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<TextImagePropertiesResponsive>("responsive") : this.ExtendsObject.Properties.As<TextImageProperties>().Responsive;
            }
            set
            {
                Set("responsive", value);
            }
        }

        [JsonProperty("images")]
        public IEnumerable<TextImageContentDef> Images
        {
            get
            {
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<IEnumerable<TextImageContentDef>>("images") : this.ExtendsObject.Properties.As<TextImageProperties>().Images;
            }
            set
            {
                Set("images", value);
            }
        }
        /// <summary>
        /// Seeds all five keys so each getter has a stored value before anything is loaded; the
        /// image definitions start as an empty sequence rather than null.
        /// </summary>
        public TextImageProperties()
        {
            Set("qHyperCubeDef", new VisualizationHyperCubeDef());
            Set("markdown", "");
            Set("background", new TextImageBackgroundDef());
            Set("responsive", TextImagePropertiesResponsive.All);
            Set("images", Enumerable.Empty<TextImageContentDef>());
        }
    }
}
