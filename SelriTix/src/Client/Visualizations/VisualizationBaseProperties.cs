/*
 * Holds the shared editable settings of a visualization: visualization name, title texts, show
 * flags and layout exclude. Every member except Visualization follows ExtendsId. While it is null,
 * empty or whitespace, they read the local store. Otherwise they read the same member from the
 * extended object's Properties cast to this class, which may chain further. Setters always write
 * locally.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    [PropertiesFor("SelriTix.Client.Visualizations.VisualizationBaseLayout")]
    public class VisualizationBaseProperties : GenericObjectProperties, IVisualizationBaseProperties
    {
        [JsonProperty("visualization")]
        public string Visualization
        {
            // Unlike the other members, this getter ignores ExtendsId, so an extending object
            // reports its own visualization name.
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
        public bool? ShowTitles
        {
            get
            {
                // The local branch reads through Get<bool>, so it yields true or false, not null,
                // even though the property is nullable. The direct cast throws
                // InvalidCastException when the extended object's properties are of another type.
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<bool>("showTitles") : ((VisualizationBaseProperties)this.ExtendsObject.Properties).ShowTitles;
            }
            set
            {
                Set("showTitles", value);
            }
        }

        [JsonProperty("title")]
        public string Title
        {
            get
            {
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<string>("title") : ((VisualizationBaseProperties)this.ExtendsObject.Properties).Title;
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
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<string>("subtitle") : ((VisualizationBaseProperties)this.ExtendsObject.Properties).Subtitle;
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
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<string>("footnote") : ((VisualizationBaseProperties)this.ExtendsObject.Properties).Footnote;
            }
            set
            {
                Set("footnote", value);
            }
        }

        [JsonProperty("showDetails")]
        public bool? ShowDetails
        {
            get
            {
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<bool>("showDetails") : ((VisualizationBaseProperties)this.ExtendsObject.Properties).ShowDetails;
            }
            set
            {
                Set("showDetails", value);
            }
        }

        [JsonProperty("qLayoutExclude")]
        public AbstractStructure LayoutExclude
        {
            get
            {
                return string.IsNullOrWhiteSpace(this.ExtendsId) ? Get<AbstractStructure>("qLayoutExclude") : ((VisualizationBaseProperties)this.ExtendsObject.Properties).LayoutExclude;
            }
            set
            {
                Set("qLayoutExclude", value);
            }
        }
        /// <summary>
        /// Title, subtitle and footnote start as StringExpressionContainer instances wrapping an
        /// empty string, not as plain strings. Visualization and qLayoutExclude are left unseeded.
        /// </summary>
        public VisualizationBaseProperties()
        {
            Set("showTitles", true);
            Set("title", new StringExpressionContainer(""));
            Set("subtitle", new StringExpressionContainer(""));
            Set("footnote", new StringExpressionContainer(""));
            Set("showDetails", false);
        }
    }
}
