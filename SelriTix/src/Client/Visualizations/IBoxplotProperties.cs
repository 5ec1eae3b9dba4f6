/*
 * Declares the editable properties of a box plot. Its JSON keys match IBoxplotLayout one to one,
 * with a BoxplotDef under boxplotDef. Axis, grid line and orientation types are qualified with
 * their namespace to choose between like-named types brought in by the imports.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.BoxplotComponents;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Client.Visualizations.Picasso;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    [PropertiesFor("SelriTix.Client.Visualizations.BoxplotLayout")]
    public interface IBoxplotProperties : IVisualizationBaseProperties
    {
        /// <summary>
        /// The properties side holds BoxplotDef, while the layout holds BoxplotComponents.Boxplot
        /// under this same key.
        /// </summary>
        [JsonProperty(PropertyName = "boxplotDef")]
        BoxplotDef BoxplotDef { get; set; }

        [JsonProperty(PropertyName = "dimensionAxis")]
        Picasso.DimensionAxis DimensionAxis { get; set; }

        [JsonProperty(PropertyName = "measureAxis")]
        Picasso.MeasureAxis MeasureAxis { get; set; }

        [JsonProperty(PropertyName = "gridlines")]
        Picasso.GridLines Gridlines { get; set; }

        [JsonProperty(PropertyName = "orientation")]
        Components.Orientation Orientation { get; set; }

        [JsonProperty(PropertyName = "refLine")]
        ReferenceLinesContainer RefLine { get; set; }

        /// <summary>
        /// Sorting uses the same sorting key and SortSettings type as the layout.
        /// </summary>
        [JsonProperty(PropertyName = "sorting")]
        SortSettings Sorting { get; set; }
    }
}
