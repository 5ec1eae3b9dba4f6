/*
 * Editable property set for a pie chart, holding the hypercube definition under qHyperCubeDef
 * alongside donut, dimension title, data point, color and legend settings. Getters read the local
 * store only while ExtendsId is null, empty or whitespace. Otherwise they return the same property
 * from ExtendsObject's properties viewed as PiechartProperties. Setters always write locally, so a
 * value set while ExtendsId is non-blank is not read back until it is blank.
 */
#pragma warning disable 1591

using Newtonsoft.Json;
using SelriTix.Engine;
using SelriTix.Client.Visualizations.Components;

namespace SelriTix.Client.Visualizations
{
    [PropertiesFor("SelriTix.Client.Visualizations.PiechartLayout")]
    public class PiechartProperties : VisualizationBaseProperties, IPiechartProperties
    {
        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef
        {
            // The key qHyperCubeDef matches the path Piechart passes to GetHyperCubePager, so the
            // two strings name the same property and should change together.
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<VisualizationHyperCubeDef>("qHyperCubeDef") : ExtendsObject.Properties.As<PiechartProperties>().HyperCubeDef; }
            set { Set("qHyperCubeDef", value); }
        }
        [JsonProperty("donut")]
        public PiechartDonut Donut
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<PiechartDonut>("donut") : ExtendsObject.Properties.As<PiechartProperties>().Donut; }
            set { Set("donut", value); }
        }
        [JsonProperty("dimensionTitle")]
        public bool DimensionTitle
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<bool>("dimensionTitle") : ExtendsObject.Properties.As<PiechartProperties>().DimensionTitle; }
            set { Set("dimensionTitle", value); }
        }
        [JsonProperty("dataPoint")]
        public PiechartDataPoint DataPoint
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<PiechartDataPoint>("dataPoint") : ExtendsObject.Properties.As<PiechartProperties>().DataPoint; }
            set { Set("dataPoint", value); }
        }
        [JsonProperty("color")]
        public ColorMode Color
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<ColorMode>("color") : ExtendsObject.Properties.As<PiechartProperties>().Color; }
            set { Set("color", value); }
        }
        [JsonProperty("legend")]
        public Legend Legend
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<Legend>("legend") : ExtendsObject.Properties.As<PiechartProperties>().Legend; }
            set { Set("legend", value); }
        }

        /// <summary>
        /// Defaults match PiechartLayout for every shared key, with dimensionTitle true. A new,
        /// empty hypercube definition object is added.
        /// </summary>
        public PiechartProperties()
        {
            Set("qHyperCubeDef", new VisualizationHyperCubeDef());
            Set("donut", new PiechartDonut());
            Set("dimensionTitle", true);
            Set("dataPoint", new PiechartDataPoint());
            Set("color", new ColorMode());
            Set("legend", new Legend());
        }
    }
}
