/*
 * Defines a pie chart object and its paired properties and layout shapes, linked through
 * PropertiesFor and LayoutFor. The properties shape carries qHyperCubeDef, and the layout carries
 * qHyperCube instead. Both share keys for donut, dimension title, data point, colour and legend.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Properties is settable, while HyperCubePager and Layout are get-only.
    /// </summary>
    public interface IPiechart : IVisualizationBase
    {
        PiechartProperties Properties { get; set; }
        HyperCubePager HyperCubePager { get; }
        PiechartLayout Layout { get; }
        Task<PiechartProperties> GetPropertiesAsync();
        Task<PiechartLayout> GetLayoutAsync();
    }

    [PropertiesFor(typeof(PiechartLayout))]
    public interface IPiechartProperties : IVisualizationBaseProperties
    {
        [JsonProperty("qHyperCubeDef")]
        VisualizationHyperCubeDef HyperCubeDef { get; set; }
        [JsonProperty("donut")]
        PiechartDonut Donut { get; set; }
        [JsonProperty("dimensionTitle")]
        bool DimensionTitle { get; set; }
        [JsonProperty("dataPoint")]
        PiechartDataPoint DataPoint { get; set; }
        [JsonProperty("color")]
        ColorMode Color { get; set; }
        [JsonProperty("legend")]
        Legend Legend { get; set; }
    }

    [LayoutFor(typeof(PiechartProperties))]
    public interface IPiechartLayout : IVisualizationBaseLayout
    {
        /// <summary>
        /// Donut, Color, Legend and HyperCube are marked new to hide any same-named inherited
        /// member, while DimensionTitle and DataPoint are declared without it.
        /// </summary>
        [JsonProperty("donut")]
        new PiechartDonut Donut { get; set; }
        [JsonProperty("dimensionTitle")]
        bool DimensionTitle { get; set; }
        [JsonProperty("dataPoint")]
        PiechartDataPoint DataPoint { get; set; }
        [JsonProperty("color")]
        new ColorMode Color { get; set; }
        [JsonProperty("legend")]
        new Legend Legend { get; set; }
        [JsonProperty("qHyperCube")]
        new VisualizationHyperCube HyperCube { get; set; }
    }
}
