/*
 * Holds the title-related layout every visualization shares: visualization name; title, subtitle
 * and footnote as plain strings; flags for showing titles and details; and a layout-exclude
 * structure. The text-image and treemap layouts derive from it and add their own keys. Getters and
 * setters go straight to the keyed store under the JSON names, with no extends lookup.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    [LayoutFor("SelriTix.Client.Visualizations.VisualizationBaseProperties")]
    public class VisualizationBaseLayout : GenericObjectLayout, IVisualizationBaseLayout
    {
        [JsonProperty("visualization")]
        public string Visualization
        {
            get
            {
                return Get<string>("visualization");
            }
            set
            {
                Set("visualization", value);
            }
        }

        [JsonProperty("showTitles")]
        public bool ShowTitles
        {
            get
            {
                return Get<bool>("showTitles");
            }
            set
            {
                Set("showTitles", value);
            }
        }

        /// <summary>
        /// A plain string here, whereas the properties side seeds title, subtitle and footnote with
        /// StringExpressionContainer objects.
        /// </summary>
        [JsonProperty("title")]
        public string Title
        {
            get
            {
                return Get<string>("title");
            }
            set
            {
                Set("title", value);
            }
        }

        [JsonProperty("subtitle")]
        public string Subtitle
        {
            get
            {
                return Get<string>("subtitle");
            }
            set
            {
                Set("subtitle", value);
            }
        }

        [JsonProperty("footnote")]
        public string Footnote
        {
            get
            {
                return Get<string>("footnote");
            }
            set
            {
                Set("footnote", value);
            }
        }

        [JsonProperty("showDetails")]
        public bool ShowDetails
        {
            get
            {
                return Get<bool>("showDetails");
            }
            set
            {
                Set("showDetails", value);
            }
        }

        /// <summary>
        /// Like Visualization, this key is not seeded by the constructor, so it holds whatever the
        /// store or the setter supplies.
        /// </summary>
        [JsonProperty("qLayoutExclude")]
        public AbstractStructure LayoutExclude
        {
            get
            {
                return Get<AbstractStructure>("qLayoutExclude");
            }
            set
            {
                Set("qLayoutExclude", value);
            }
        }
        /// <summary>
        /// Seeds title, subtitle and footnote with empty strings, shows
        /// titles and hides details. Visualization and LayoutExclude get no default.
        /// </summary>
        public VisualizationBaseLayout()
        {
            Set("showTitles", true);
            Set("title", "");
            Set("subtitle", "");
            Set("footnote", "");
            Set("showDetails", false);
        }
    }
}
