/*
 * Typed view of a pie chart's layout: donut, dimension title flag, data point, color and legend
 * settings, plus the hypercube held under qHyperCube. Each property reads and writes the value
 * stored under its serialization key. The LayoutFor attribute pairs it with PiechartProperties,
 * which holds qHyperCubeDef where this type holds qHyperCube.
 */
#pragma warning disable 108

using Newtonsoft.Json;
using SelriTix.Engine;
using SelriTix.Client.Visualizations.Components;

namespace SelriTix.Client.Visualizations
{
    [LayoutFor("SelriTix.Client.Visualizations.PiechartProperties")]
    public class PiechartLayout : VisualizationBaseLayout, IPiechartLayout
    {
        [JsonProperty("donut")]
        public PiechartDonut Donut
        {
            get { return Get<PiechartDonut>("donut"); }
            set { Set("donut", value); }
        }
        [JsonProperty("dimensionTitle")]
        public bool DimensionTitle
        {
            get { return Get<bool>("dimensionTitle"); }
            set { Set("dimensionTitle", value); }
        }
        [JsonProperty("dataPoint")]
        public PiechartDataPoint DataPoint
        {
            get { return Get<PiechartDataPoint>("dataPoint"); }
            set { Set("dataPoint", value); }
        }
        [JsonProperty("color")]
        public ColorMode Color
        {
            get { return Get<ColorMode>("color"); }
            set { Set("color", value); }
        }
        [JsonProperty("legend")]
        public Legend Legend
        {
            get { return Get<Legend>("legend"); }
            set { Set("legend", value); }
        }
        [JsonProperty("qHyperCube")]
        public VisualizationHyperCube HyperCube
        {
            get { return Get<VisualizationHyperCube>("qHyperCube"); }
            set { Set("qHyperCube", value); }
        }

        /// <summary>
        /// dimensionTitle starts true. Every other key gets a new component instance, so each holds
        /// an object rather than null on a freshly constructed layout.
        /// </summary>
        public PiechartLayout()
        {
            Set("donut", new PiechartDonut());
            Set("dimensionTitle", true);
            Set("dataPoint", new PiechartDataPoint());
            Set("color", new ColorMode());
            Set("legend", new Legend());
            Set("qHyperCube", new VisualizationHyperCube());
        }
    }
}
