/*
 * Declares the layout a bar chart receives: reference lines, bar grouping, orientation, scroll
 * start, grid lines, data point, color, legend, both axes and the continuous-axis preference. Each
 * is read from the same JSON key used by the bar chart properties. It also adds a
 * VisualizationHyperCube under qHyperCube, where the properties side holds a hypercube definition
 * instead.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// The string must match the full name of the paired properties type, because the compiler does
    /// not check it.
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.BarchartProperties")]
    public interface IBarchartLayout : IVisualizationBaseLayout
    {
        [JsonProperty(PropertyName = "refLine")]
        ReferenceLinesContainer RefLine { get; set; }

        [JsonProperty(PropertyName = "barGrouping")]
        BarGrouping BarGrouping { get; set; }

        [JsonProperty(PropertyName = "orientation")]
        Orientation Orientation { get; set; }

        /// <summary>
        /// Read as a float from scrollStartPos; nothing in this interface restricts its range.
        /// </summary>
        [JsonProperty(PropertyName = "scrollStartPos")]
        float ScrollStartPos { get; set; }

        [JsonProperty(PropertyName = "gridLine")]
        GridLines GridLine { get; set; }

        [JsonProperty(PropertyName = "dataPoint")]
        BarchartDataPoint DataPoint { get; set; }

        [JsonProperty(PropertyName = "color")]
        ColorMode Color { get; set; }

        [JsonProperty(PropertyName = "legend")]
        Legend Legend { get; set; }

        [JsonProperty(PropertyName = "dimensionAxis")]
        DimensionAxis DimensionAxis { get; set; }

        [JsonProperty(PropertyName = "measureAxis")]
        MeasureAxis MeasureAxis { get; set; }

        [JsonProperty(PropertyName = "preferContinuousAxis")]
        bool PreferContinuousAxis { get; set; }

        /// <summary>
        /// This key appears only on the layout side; every other member mirrors IBarchartProperties
        /// one to one.
        /// </summary>
        [JsonProperty(PropertyName = "qHyperCube")]
        VisualizationHyperCube HyperCube { get; set; }
    }
}
