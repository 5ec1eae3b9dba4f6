/*
 * Defines a line chart object and its two JSON shapes, one for properties and one for layout,
 * which name each other through PropertiesFor and LayoutFor. The properties shape carries the
 * hypercube under qHyperCubeDef, and the layout carries it under qHyperCube instead. Apart from
 * that, both shapes expose the same display settings under identical keys, so a setting can be
 * matched between them by key. ILinechartMeasureAxis extends IMeasureAxis with a logarithmic flag.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Properties can be assigned, but HyperCubePager and Layout are get-only; GetPropertiesAsync
    /// and GetLayoutAsync return the same concrete types as those members.
    /// </summary>
    public interface ILinechart : IVisualizationBase
    {
        LinechartProperties Properties { get; set; }
        HyperCubePager HyperCubePager { get; }
        LinechartLayout Layout { get; }
        Task<LinechartProperties> GetPropertiesAsync();
        Task<LinechartLayout> GetLayoutAsync();
    }

    [PropertiesFor(typeof(LinechartLayout))]
    public interface ILinechartProperties : IVisualizationBaseProperties
    {
        [JsonProperty("qHyperCubeDef")]
        VisualizationHyperCubeDef HyperCubeDef { get; set; }
        [JsonProperty("refLine")]
        ReferenceLinesContainer RefLine { get; set; }
        [JsonProperty("lineType")]
        LinechartPropertiesLineType LineType { get; set; }
        [JsonProperty("stackedArea")]
        bool StackedArea { get; set; }
        [JsonProperty("separateStacking")]
        bool SeparateStacking { get; set; }
        [JsonProperty("preferContinuousAxis")]
        bool PreferContinuousAxis { get; set; }
        /// <summary>
        /// Stored as a float under scrollStartPos, and no range is declared here, so any bounds
        /// check falls to the implementer.
        /// </summary>
        [JsonProperty("scrollStartPos")]
        float ScrollStartPos { get; set; }
        [JsonProperty("nullMode")]
        NullMode NullMode { get; set; }
        [JsonProperty("dataPoint")]
        LinechartDataPoint DataPoint { get; set; }
        [JsonProperty("gridLine")]
        GridLines GridLine { get; set; }
        [JsonProperty("color")]
        ColorMode Color { get; set; }
        [JsonProperty("legend")]
        Legend Legend { get; set; }
        [JsonProperty("dimensionAxis")]
        DimensionAxis DimensionAxis { get; set; }
        [JsonProperty("measureAxis")]
        LinechartMeasureAxis MeasureAxis { get; set; }
    }

    [LayoutFor(typeof(LinechartProperties))]
    public interface ILinechartLayout : IVisualizationBaseLayout
    {
        /// <summary>
        /// Marked new to hide any same-named inherited RefLine and expose the
        /// ReferenceLinesContainer type under refLine.
        /// </summary>
        [JsonProperty("refLine")]
        new ReferenceLinesContainer RefLine { get; set; }
        [JsonProperty("lineType")]
        LinechartPropertiesLineType LineType { get; set; }
        [JsonProperty("stackedArea")]
        bool StackedArea { get; set; }
        [JsonProperty("separateStacking")]
        bool SeparateStacking { get; set; }
        [JsonProperty("preferContinuousAxis")]
        bool PreferContinuousAxis { get; set; }
        [JsonProperty("scrollStartPos")]
        float ScrollStartPos { get; set; }
        [JsonProperty("nullMode")]
        NullMode NullMode { get; set; }
        [JsonProperty("dataPoint")]
        LinechartDataPoint DataPoint { get; set; }
        [JsonProperty("gridLine")]
        GridLines GridLine { get; set; }
        [JsonProperty("color")]
        ColorMode Color { get; set; }
        [JsonProperty("legend")]
        Legend Legend { get; set; }
        [JsonProperty("dimensionAxis")]
        DimensionAxis DimensionAxis { get; set; }
        [JsonProperty("measureAxis")]
        LinechartMeasureAxis MeasureAxis { get; set; }
        /// <summary>
        /// Layout side of the hypercube: the key is qHyperCube rather than the qHyperCubeDef used
        /// on the properties shape, and new hides any inherited HyperCube member.
        /// </summary>
        [JsonProperty("qHyperCube")]
        new VisualizationHyperCube HyperCube { get; set; }
    }

    /// <summary>
    /// Adds only a logarithmic flag, serialized as "logarithmic", to IMeasureAxis.
    /// </summary>
    public interface ILinechartMeasureAxis : IMeasureAxis
    {
        [JsonProperty("logarithmic")]
        bool Logarithmic { get; set; }
    }
}
