/*
 * Defines a scatter plot object and its paired properties and layout shapes, linked through
 * PropertiesFor and LayoutFor. The properties shape holds qHyperCubeDef and the layout holds
 * qHyperCube. Otherwise, both expose the same keys for reference lines, data points, labels, grid
 * lines, compression resolution, colour, legend, the two axes and navigation. The x and y axes use
 * separate types of their own, rather than a dimension axis and a measure axis.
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
    public interface IScatterplot : IVisualizationBase
    {
        ScatterplotProperties Properties { get; set; }
        HyperCubePager HyperCubePager { get; }
        ScatterplotLayout Layout { get; }
        Task<ScatterplotProperties> GetPropertiesAsync();
        Task<ScatterplotLayout> GetLayoutAsync();
    }

    [PropertiesFor(typeof(ScatterplotLayout))]
    public interface IScatterplotProperties : IVisualizationBaseProperties
    {
        [JsonProperty("qHyperCubeDef")]
        VisualizationHyperCubeDef HyperCubeDef { get; set; }
        [JsonProperty("refLine")]
        ScatterplotReferenceLines RefLine { get; set; }
        [JsonProperty("dataPoint")]
        ScatterplotDataPoint DataPoint { get; set; }
        [JsonProperty("labels")]
        ScatterplotLabels Labels { get; set; }
        [JsonProperty("gridLine")]
        GridLines GridLine { get; set; }
        /// <summary>
        /// A plain int with no bounds declared at this level, so any range check belongs to the
        /// implementer or the consumer of the value.
        /// </summary>
        [JsonProperty("compressionResolution")]
        int CompressionResolution { get; set; }
        [JsonProperty("color")]
        ColorMode Color { get; set; }
        [JsonProperty("legend")]
        Legend Legend { get; set; }
        [JsonProperty("xAxis")]
        ScatterplotXAxis XAxis { get; set; }
        [JsonProperty("yAxis")]
        ScatterplotYAxis YAxis { get; set; }
        [JsonProperty("navigation")]
        bool Navigation { get; set; }
    }

    [LayoutFor(typeof(ScatterplotProperties))]
    public interface IScatterplotLayout : IVisualizationBaseLayout
    {
        /// <summary>
        /// Most layout members are marked new to hide same-named inherited members;
        /// CompressionResolution, XAxis and YAxis are declared without it.
        /// </summary>
        [JsonProperty("refLine")]
        new ScatterplotReferenceLines RefLine { get; set; }
        [JsonProperty("dataPoint")]
        new ScatterplotDataPoint DataPoint { get; set; }
        [JsonProperty("labels")]
        new ScatterplotLabels Labels { get; set; }
        [JsonProperty("gridLine")]
        new GridLines GridLine { get; set; }
        [JsonProperty("compressionResolution")]
        int CompressionResolution { get; set; }
        [JsonProperty("color")]
        new ColorMode Color { get; set; }
        [JsonProperty("legend")]
        new Legend Legend { get; set; }        
        [JsonProperty("xAxis")]
        ScatterplotXAxis XAxis { get; set; }
        [JsonProperty("yAxis")]
        ScatterplotYAxis YAxis { get; set; }
        [JsonProperty("navigation")]
        new bool Navigation { get; set; }
        [JsonProperty("qHyperCube")]
        new VisualizationHyperCube HyperCube { get; set; }
    }
}
