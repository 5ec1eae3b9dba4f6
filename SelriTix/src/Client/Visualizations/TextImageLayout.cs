/*
 * Holds the evaluated state of a text-and-image visualization: markdown text, background,
 * responsive mode, images and the computed hypercube, each stored under its JSON name. Unlike the
 * properties counterpart, these getters never look at ExtendsId. They read only this object's own
 * store.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Links to the properties type through a full name string, so a rename there is not checked at
    /// compile time.
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.TextImageProperties")]
    public class TextImageLayout : VisualizationBaseLayout, ITextImageLayout
    {
        [JsonProperty("markdown")]
        public string Markdown
        {
            get
            {
                return Get<string>("markdown");
            }
            set
            {
                Set("markdown", value);
            }
        }

        [JsonProperty("background")]
        public TextImageBackground Background
        {
            get
            {
                return Get<TextImageBackground>("background");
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
                return Get<TextImagePropertiesResponsive>("responsive");
            }
            set
            {
                Set("responsive", value);
            }
        }

        /// <summary>
        /// Typed as a sequence rather than a list, so callers cannot add through this property; to
        /// change the images, replace the whole sequence through the setter.
        /// </summary>
        [JsonProperty("images")]
        public IEnumerable<TextImageContent> Images
        {
            get
            {
                return Get<IEnumerable<TextImageContent>>("images");
            }
            set
            {
                Set("images", value);
            }
        }

        [JsonProperty("qHyperCube")]
        public VisualizationHyperCube HyperCube
        {
            get
            {
                return Get<VisualizationHyperCube>("qHyperCube");
            }
            set
            {
                Set("qHyperCube", value);
            }
        }
        /// <summary>
        /// Every key gets a value, including an empty image sequence, so a fresh layout can be
        /// enumerated without a null check.
        /// </summary>
        public TextImageLayout()
        {
            Set("markdown", "");
            Set("background", new TextImageBackground());
            Set("responsive", TextImagePropertiesResponsive.All);
            Set("images", Enumerable.Empty<TextImageContent>());
            Set("qHyperCube", new VisualizationHyperCube());
        }
    }
}
