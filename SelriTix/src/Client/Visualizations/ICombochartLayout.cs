/*
 * Declares the layout a combo chart receives: grouping, null mode, orientation, scroll start, data
 * point, color, legend, a dimension axis, several measure axes and the continuous-axis preference.
 * These use the same keys as the combo chart properties. It also carries a CombochartHyperCube
 * under qHyperCube, whose measures hold per-series settings.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;
using System.Collections.Generic;

namespace SelriTix.Client.Visualizations
{
    [LayoutFor("SelriTix.Client.Visualizations.CombochartProperties")]
    public interface ICombochartLayout : IVisualizationBaseLayout
    {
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
        /// Combo charts hold a list of measure axes under measureAxes, where the bar chart keeps a
        /// single measureAxis.
        /// </summary>
        [JsonProperty(PropertyName = "measureAxes")]
        IEnumerable<Components.MeasureAxis> MeasureAxes { get; set; }

        [JsonProperty(PropertyName = "preferContinuousAxis")]
        bool PreferContinuousAxis { get; set; }

        /// <summary>
        /// Typed as the combo chart hypercube so that its measure info includes series settings.
        /// </summary>
        [JsonProperty(PropertyName = "qHyperCube")]
        CombochartHyperCube HyperCube { get; set; }
    }
}
