/*
 * Declares the editable properties of a bar chart: the hypercube definition plus reference lines,
 * grouping, orientation, scroll start, grid lines, data point, color, legend, both axes and the
 * continuous-axis preference. Apart from the hypercube entry, every JSON key matches
 * IBarchartLayout, so the two interfaces must change together. A key renamed on one side and not
 * the other would no longer line up.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// The string must match the full name of the paired layout type, because the compiler does not
    /// check it.
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.BarchartLayout")]
    public interface IBarchartProperties : IVisualizationBaseProperties
    {
        /// <summary>
        /// Only the properties side holds qHyperCubeDef; the layout carries qHyperCube in its
        /// place.
        /// </summary>
        [JsonProperty(PropertyName = "qHyperCubeDef")]
        VisualizationHyperCubeDef HyperCubeDef { get; set; }

        [JsonProperty(PropertyName = "refLine")]
        ReferenceLinesContainer RefLine { get; set; }

        [JsonProperty(PropertyName = "barGrouping")]
        BarGrouping BarGrouping { get; set; }

        [JsonProperty(PropertyName = "orientation")]
        Orientation Orientation { get; set; }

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
    }
}
