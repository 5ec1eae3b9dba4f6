/*
 * Declares distribution plot settings as IAbstractStructure interfaces with Newtonsoft JSON key
 * names. Colour settings split into a box colour and a point colour, and presentation settings
 * hold visible components and a data point. IPointColor repeats part of the IColorMode shape from
 * the shared components, but stores its colour as a string and uses its own enums.
 */
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.DistributionplotComponents
{
    /// <summary>
    /// None is 0, so an unset Displacement reads as None rather than Jitter.
    /// </summary>
    public enum DataPointDisplacement
    {
        [SelriTix.Engine.QixName("none")]
        None = 0,
        [SelriTix.Engine.QixName("jitter")]
        Jitter = 1,
    }
    /// <summary>
    /// Same index-and-string-colour shape as IPaletteObject, declared as a separate interface.
    /// </summary>
    public interface IBoxColor : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("index")]
        int Index { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("color")]
        string Color { get; set; }
    }
    public interface IColorSettings : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("box")]
        BoxColor Box { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("point")]
        PointColor Point { get; set; }
    }
    public interface IDataPoint : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("bubbleScales")]
        int BubbleScales { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("displacement")]
        DataPointDisplacement Displacement { get; set; }
    }
    public interface IPointColor : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("color")]
        string Color { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("auto")]
        bool Auto { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("mode")]
        PointColorMode Mode { get; set; }
        /// <summary>
        /// The partly qualified name resolves through the enclosing SelriTix.Client.Visualizations
        /// namespace to the shared PaletteObject class.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("paletteColor")]
        Visualizations.Components.PaletteObject PaletteColor { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("persistent")]
        bool Persistent { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("useDimColVal")]
        bool UseDimColVal { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("dimensionScheme")]
        PointColorDimensionScheme DimensionScheme { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("useBaseColors")]
        PointColorUseBaseColors UseBaseColors { get; set; }
    }
    public interface IPresentationSettings : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("visibleComponents")]
        PresentationSettingsVisibleComponents VisibleComponents { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("dataPoint")]
        DataPoint DataPoint { get; set; }
    }
    /// <summary>
    /// Copies ColorModeDimensionScheme with values 12 and 100, so its default 0 is not a member; as
    /// a distinct type, converting to or from the shared enum needs a cast.
    /// </summary>
    public enum PointColorDimensionScheme
    {
        [SelriTix.Engine.QixName("12")]
        DimensionScheme12 = 12,
        [SelriTix.Engine.QixName("100")]
        DimensionScheme100 = 100,
    }
}
