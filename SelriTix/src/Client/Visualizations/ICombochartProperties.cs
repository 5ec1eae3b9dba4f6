/*
 * Declares the editable properties of a combo chart: a combo chart hypercube definition plus
 * grouping, null mode, orientation, scroll start, data point, color, legend, a dimension axis, a
 * list of measure axes and the continuous-axis preference. Apart from the hypercube entry, every
 * JSON key matches ICombochartLayout, so the two must be changed together.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;
using System.Collections.Generic;

namespace SelriTix.Client.Visualizations
{
    [PropertiesFor("SelriTix.Client.Visualizations.CombochartLayout")]
    public interface ICombochartProperties : IVisualizationBaseProperties
    {
        /// <summary>
        /// The definition is the combo chart variant, so each measure defined here carries its
        /// series settings.
        /// </summary>
        [JsonProperty(PropertyName = "qHyperCubeDef")]
        CombochartHyperCubeDef HyperCubeDef { get; set; }

        [JsonProperty(PropertyName = "barGrouping")]
        BarGrouping BarGrouping { get; set; }

        [JsonProperty(PropertyName = "nullMode")]
        NullMode NullMode { get; set; }

        [JsonProperty(PropertyName = "orientation")]
        Orientation Orientation { get; set; }

        [JsonProperty(PropertyName = "scrollStartPos")]
        float ScrollStartPos { get; set; }

        [JsonProperty(PropertyName = "dataPoint")]
        CombochartDataPoint DataPoint { get; set; }

        [JsonProperty(PropertyName = "color")]
        ColorMode Color { get; set; }

        [JsonProperty(PropertyName = "legend")]
        Legend Legend { get; set; }

        [JsonProperty(PropertyName = "dimensionAxis")]
        DimensionAxis DimensionAxis { get; set; }

        /// <summary>
        /// The list may hold several axes, and a series chooses among them through its integer axis
        /// value.
        /// </summary>
        [JsonProperty(PropertyName = "measureAxes")]
        IEnumerable<Components.MeasureAxis> MeasureAxes { get; set; }

        [JsonProperty(PropertyName = "preferContinuousAxis")]
        bool PreferContinuousAxis { get; set; }
    }
}
