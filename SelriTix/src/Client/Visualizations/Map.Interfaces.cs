/*
 * Defines a map object and its properties and layout shapes, which link to each other through
 * PropertiesFor and LayoutFor. Neither shape carries a hypercube key. Instead, both hold a
 * sequence of layers and share the same keys for background, colour, legend, navigation, zoom on
 * selection, calculation condition and custom error message.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Client.Visualizations.MapComponents;
using SelriTix.Engine;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Declares no pager member, unlike the chart and table contracts; only properties and layout
    /// are exposed, and only Properties has a setter.
    /// </summary>
    public interface IMap : IVisualizationBase
    {
        MapProperties Properties { get; set; }
        MapLayout Layout { get; }
        Task<MapProperties> GetPropertiesAsync();
        Task<MapLayout> GetLayoutAsync();
    }

    [PropertiesFor(typeof(MapLayout))]
    public interface IMapProperties : IVisualizationBaseProperties
    {
        [JsonProperty("layers")]
        IEnumerable<Layer> Layers { get; set; }
        [JsonProperty("background")]
        MapBackground Background { get; set; }
        [JsonProperty("color")]
        ColorMode Color { get; set; }
        [JsonProperty("legend")]
        Legend Legend { get; set; }
        [JsonProperty("navigation")]
        bool Navigation { get; set; }
        [JsonProperty("autoZoomOnSelection")]
        bool AutoZoomOnSelection { get; set; }
        [JsonProperty("calcCond")]
        string CalcCond { get; set; }
        [JsonProperty("customErrorMessage")]
        CustomErrorMessage CustomErrorMessage { get; set; }
    }

    [LayoutFor(typeof(MapProperties))]
    public interface IMapLayout : IVisualizationBaseLayout
    {
        /// <summary>
        /// Every member of the layout shape is marked new, so each hides any same-named inherited
        /// member while keeping the JSON key used on the properties side.
        /// </summary>
        [JsonProperty("layers")]
        new IEnumerable<Layer> Layers { get; set; }
        [JsonProperty("background")]
        new MapBackground Background { get; set; }
        [JsonProperty("color")]
        new ColorMode Color { get; set; }
        [JsonProperty("legend")]
        new Legend Legend { get; set; }
        [JsonProperty("navigation")]
        new bool Navigation { get; set; }
        [JsonProperty("autoZoomOnSelection")]
        new bool AutoZoomOnSelection { get; set; }
        [JsonProperty("calcCond")]
        new string CalcCond { get; set; }
        [JsonProperty("customErrorMessage")]
        new CustomErrorMessage CustomErrorMessage { get; set; }
    }
}
