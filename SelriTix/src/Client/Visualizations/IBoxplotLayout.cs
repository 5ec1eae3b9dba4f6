/*
 * Declares the layout a box plot receives: its boxplot definition, axes, grid lines, orientation,
 * reference lines and sorting. These use the same JSON keys as the box plot properties. Axis types
 * come from Picasso and orientation from Components, and they are qualified to choose between
 * like-named types in the imported namespaces.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.BoxplotComponents;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Client.Visualizations.Picasso;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    [LayoutFor("SelriTix.Client.Visualizations.BoxplotProperties")]
    public interface IBoxplotLayout : IVisualizationBaseLayout
    {
        /// <summary>
        /// The layout reads BoxplotComponents.Boxplot here, while the properties side holds
        /// BoxplotDef under the same boxplotDef key.
        /// </summary>
        [JsonProperty(PropertyName = "boxplotDef")]
        BoxplotComponents.Boxplot BoxplotDef { get; set; }

        [JsonProperty(PropertyName = "dimensionAxis")]
        Picasso.DimensionAxis DimensionAxis { get; set; }

        [JsonProperty(PropertyName = "measureAxis")]
        Picasso.MeasureAxis MeasureAxis { get; set; }

        /// <summary>
        /// The JSON key is gridlines in lowercase, unlike the gridLine key used by bar charts.
        /// </summary>
        [JsonProperty(PropertyName = "gridlines")]
        Picasso.GridLines Gridlines { get; set; }

        [JsonProperty(PropertyName = "orientation")]
        Components.Orientation Orientation { get; set; }

        [JsonProperty(PropertyName = "refLine")]
        ReferenceLinesContainer RefLine { get; set; }

        [JsonProperty(PropertyName = "sorting")]
        SortSettings Sorting { get; set; }
    }
}
