/*
 * Defines chart component settings as interfaces over IAbstractStructure, together with the enums
 * their properties use. Each property carries a Newtonsoft JsonProperty string that fixes its
 * camelCase JSON key, and each enum member carries a QixName string beside its integer value.
 * Settings nest into trees: colour, reference line, gauge and KPI types hold palette objects,
 * expression containers or sequences of item classes. Nested values are typed as concrete classes
 * such as PaletteObject or ReferenceLine rather than the matching interfaces. No logic runs here;
 * the types only fix names, value types and the allowed choices.
 */
namespace SelriTix.Client.Visualizations.Components
{
    /// <summary>
    /// Grouped is 0, so an IBarGrouping whose Grouping was never set reads as Grouped rather than
    /// Stacked.
    /// </summary>
    public enum BarGroupingGrouping
    {
        [SelriTix.Engine.QixName("grouped")]
        Grouped = 0,
        [SelriTix.Engine.QixName("stacked")]
        Stacked = 1,
    }
    /// <summary>
    /// Member values equal their QixName strings, 12 and 100, instead of counting from 0. As a
    /// result default(ColorModeDimensionScheme) is 0, which is neither member, while a cast such as
    /// (ColorModeDimensionScheme)100 yields DimensionScheme100.
    /// </summary>
    public enum ColorModeDimensionScheme
    {
        [SelriTix.Engine.QixName("12")]
        DimensionScheme12 = 12,
        [SelriTix.Engine.QixName("100")]
        DimensionScheme100 = 100,
    }
    /// <summary>
    /// Four schemes numbered 0 to 3 in declaration order, with Sg as the zero default; the C# names
    /// are the QixName codes with only the first letter capitalised.
    /// </summary>
    public enum ColorModeMeasureScheme
    {
        [SelriTix.Engine.QixName("sg")]
        Sg = 0,
        [SelriTix.Engine.QixName("sc")]
        Sc = 1,
        [SelriTix.Engine.QixName("dg")]
        Dg = 2,
        [SelriTix.Engine.QixName("dc")]
        Dc = 3,
    }
    /// <summary>
    /// Values run 0 to 4 in declaration order, so an IColorMode whose Mode was never set reads as
    /// Primary.
    /// </summary>
    public enum ColorModeMode
    {
        [SelriTix.Engine.QixName("primary")]
        Primary = 0,
        [SelriTix.Engine.QixName("byDimension")]
        ByDimension = 1,
        [SelriTix.Engine.QixName("byMultiple")]
        ByMultiple = 2,
        [SelriTix.Engine.QixName("byExpression")]
        ByExpression = 3,
        [SelriTix.Engine.QixName("byMeasure")]
        ByMeasure = 4,
    }
    /// <summary>
    /// Has three choices, while GaugeColorSettingsUseBaseColors and KpiColorSettingsUseBaseColors
    /// stop at Measure. The shared members have equal values (Off 0, Measure 1), so casting between
    /// these separate types maps Off to Off and Measure to Measure, but casting Dimension gives an
    /// undefined value 2 in the other two.
    /// </summary>
    public enum ColorModeUseBaseColors
    {
        [SelriTix.Engine.QixName("off")]
        Off = 0,
        [SelriTix.Engine.QixName("measure")]
        Measure = 1,
        [SelriTix.Engine.QixName("dimension")]
        Dimension = 2,
    }
    /// <summary>
    /// Same names and values as MeasureAxisDock, yet a distinct type, so a value of one can only be
    /// assigned to a property of the other through a cast.
    /// </summary>
    public enum DimensionAxisDock
    {
        [SelriTix.Engine.QixName("near")]
        Near = 0,
        [SelriTix.Engine.QixName("far")]
        Far = 1,
    }
    /// <summary>
    /// Auto is 0 and therefore the value an unset Label reads as; Horizontal and Tilted follow at 1
    /// and 2.
    /// </summary>
    public enum DimensionAxisLabel
    {
        [SelriTix.Engine.QixName("auto")]
        Auto = 0,
        [SelriTix.Engine.QixName("horizontal")]
        Horizontal = 1,
        [SelriTix.Engine.QixName("tilted")]
        Tilted = 2,
    }
    /// <summary>
    /// All, Labels, Title and None sit at 0 to 3, matching GaugeMeasureAxisShow and MeasureAxisShow
    /// value for value; an unset Show reads as All, not None.
    /// </summary>
    public enum DimensionAxisShow
    {
        [SelriTix.Engine.QixName("all")]
        All = 0,
        [SelriTix.Engine.QixName("labels")]
        Labels = 1,
        [SelriTix.Engine.QixName("title")]
        Title = 2,
        [SelriTix.Engine.QixName("none")]
        None = 3,
    }
    public enum GaugeColorSettingsUseBaseColors
    {
        [SelriTix.Engine.QixName("off")]
        Off = 0,
        [SelriTix.Engine.QixName("measure")]
        Measure = 1,
    }
    public enum GaugeMeasureAxisShow
    {
        [SelriTix.Engine.QixName("all")]
        All = 0,
        [SelriTix.Engine.QixName("labels")]
        Labels = 1,
        [SelriTix.Engine.QixName("title")]
        Title = 2,
        [SelriTix.Engine.QixName("none")]
        None = 3,
    }
    public interface IBarGrouping : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("grouping")]
        BarGroupingGrouping Grouping { get; set; }
    }
    public interface IBarchartDataPoint : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("showLabels")]
        bool ShowLabels { get; set; }
    }
    /// <summary>
    /// Holds all colouring options side by side: a Mode choice plus single colour, palette colour,
    /// expression, measure scheme and dimension scheme settings. SingleColor is an int, while
    /// PaletteColor pairs an index with a string colour. MeasureMin and MeasureMax are expression
    /// containers rather than numbers.
    /// </summary>
    public interface IColorMode : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("auto")]
        bool Auto { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("mode")]
        ColorModeMode Mode { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("singleColor")]
        int SingleColor { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("paletteColor")]
        SelriTix.Client.Visualizations.Components.PaletteObject PaletteColor { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("persistent")]
        bool Persistent { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("useDimColVal")]
        bool UseDimColVal { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("expressionLabel")]
        string ExpressionLabel { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("expressionIsColor")]
        bool ExpressionIsColor { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("measureScheme")]
        ColorModeMeasureScheme MeasureScheme { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("reverseScheme")]
        bool ReverseScheme { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("dimensionScheme")]
        ColorModeDimensionScheme DimensionScheme { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("autoMinMax")]
        bool AutoMinMax { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("measureMin")]
        SelriTix.Engine.ValueExpressionContainer MeasureMin { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("measureMax")]
        SelriTix.Engine.ValueExpressionContainer MeasureMax { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("useBaseColors")]
        ColorModeUseBaseColors UseBaseColors { get; set; }
    }
    /// <summary>
    /// Keeps separate label flags for line and bar series next to the general Show flag.
    /// </summary>
    public interface ICombochartDataPoint : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("show")]
        bool Show { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("showLineLabels")]
        bool ShowLineLabels { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("showBarLabels")]
        bool ShowBarLabels { get; set; }
    }
    /// <summary>
    /// CalcCond is kept as a plain string, not as one of the expression container types used for
    /// limits elsewhere in this namespace.
    /// </summary>
    public interface ICustomErrorMessage : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("calcCond")]
        string CalcCond { get; set; }
    }
    /// <summary>
    /// ContinuousAuto is the only bool here; Show, Label and Dock each take one of the dimension
    /// axis enums declared in this namespace.
    /// </summary>
    public interface IDimensionAxis : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("show")]
        DimensionAxisShow Show { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("label")]
        DimensionAxisLabel Label { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("dock")]
        DimensionAxisDock Dock { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("continuousAuto")]
        bool ContinuousAuto { get; set; }
    }
    public interface IGaugeColorSettings : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("useBaseColors")]
        GaugeColorSettingsUseBaseColors UseBaseColors { get; set; }
    }
    /// <summary>
    /// Min and Max are expression containers. Spacing is an int here but a float on IMeasureAxis,
    /// so copying a value from that axis needs an explicit cast, which drops any fraction: 2.5
    /// becomes 2.
    /// </summary>
    public interface IGaugeMeasureAxis : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("min")]
        SelriTix.Engine.ValueExpressionContainer Min { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("max")]
        SelriTix.Engine.ValueExpressionContainer Max { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("show")]
        GaugeMeasureAxisShow Show { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("spacing")]
        int Spacing { get; set; }
    }
    /// <summary>
    /// Keeps limits, int colours and palette colours as three separate sequences of concrete item
    /// classes; nothing in these declarations ties their lengths or orders together.
    /// </summary>
    public interface IGaugeSegmentInfo : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("limits")]
        System.Collections.Generic.IEnumerable<GaugeSegmentInfoLimits> Limits { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("colors")]
        System.Collections.Generic.IEnumerable<GaugeSegmentInfoColors> Colors { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("paletteColors")]
        System.Collections.Generic.IEnumerable<SelriTix.Client.Visualizations.Components.PaletteObject> PaletteColors { get; set; }
    }
    /// <summary>
    /// Color is an int, unlike the string Color carried by IPaletteObject.
    /// </summary>
    public interface IGaugeSegmentInfoColors : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("color")]
        int Color { get; set; }
    }
    /// <summary>
    /// Each limit value is an expression container, whereas the KPI counterpart IKpiLimitsItem
    /// stores a plain float.
    /// </summary>
    public interface IGaugeSegmentInfoLimits : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("value")]
        SelriTix.Engine.ValueExpressionContainer Value { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("gradient")]
        bool Gradient { get; set; }
    }
    /// <summary>
    /// Spacing is an int, as on IGaugeMeasureAxis, not a float as on IMeasureAxis.
    /// </summary>
    public interface IGridLines : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("auto")]
        bool Auto { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("spacing")]
        int Spacing { get; set; }
    }
    public interface IKpiColorSettings : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("useBaseColors")]
        KpiColorSettingsUseBaseColors UseBaseColors { get; set; }
    }
    /// <summary>
    /// Pairs an int colour with an icon string; IKpiPaletteColorsItem adds an index and holds its
    /// colour as a string instead.
    /// </summary>
    public interface IKpiColorsItem : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("color")]
        int Color { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("icon")]
        string Icon { get; set; }
    }
    /// <summary>
    /// Holds a single colour in two forms, an int and a palette object, beside the
    /// UseConditionalColoring flag and a concrete KpiSegmentInfo of segment limits and colours.
    /// </summary>
    public interface IKpiConditionalColoring : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("useConditionalColoring")]
        bool UseConditionalColoring { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("singleColor")]
        int SingleColor { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("paletteSingleColor")]
        SelriTix.Client.Visualizations.Components.PaletteObject PaletteSingleColor { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("segments")]
        KpiSegmentInfo Segments { get; set; }
    }
    /// <summary>
    /// Value is a float, so a limit holds about seven significant digits and is a fixed number
    /// rather than an expression container.
    /// </summary>
    public interface IKpiLimitsItem : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("value")]
        float Value { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("gradient")]
        bool Gradient { get; set; }
    }
    public interface IKpiPaletteColorsItem : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("color")]
        string Color { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("index")]
        int Index { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("icon")]
        string Icon { get; set; }
    }
    /// <summary>
    /// Min and Max are expression containers, the same shape as the Min and Max pair on
    /// IGaugeMeasureAxis.
    /// </summary>
    public interface IKpiRangeLimits : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("min")]
        SelriTix.Engine.ValueExpressionContainer Min { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("max")]
        SelriTix.Engine.ValueExpressionContainer Max { get; set; }
    }
    /// <summary>
    /// Unlike IGaugeSegmentInfo, every sequence here uses a KPI item class, including palette
    /// colours with an icon, rather than PaletteObject.
    /// </summary>
    public interface IKpiSegmentInfo : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("limits")]
        System.Collections.Generic.IEnumerable<KpiLimitsItem> Limits { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("colors")]
        System.Collections.Generic.IEnumerable<KpiColorsItem> Colors { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("paletteColors")]
        System.Collections.Generic.IEnumerable<KpiPaletteColorsItem> PaletteColors { get; set; }
    }
    /// <summary>
    /// Dock takes LegendDock, whose zero value Auto is what an unset dock reads as.
    /// </summary>
    public interface ILegend : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("show")]
        bool Show { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("dock")]
        LegendDock Dock { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("showTitle")]
        bool ShowTitle { get; set; }
    }
    public interface ILinechartDataPoint : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("show")]
        bool Show { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("showLabels")]
        bool ShowLabels { get; set; }
    }
    /// <summary>
    /// Layers is a sequence of concrete MapBackgroundLayer items, held next to the Show and
    /// DefaultMapService flags.
    /// </summary>
    public interface IMapBackground : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("show")]
        bool Show { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("defaultMapService")]
        bool DefaultMapService { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("layers")]
        System.Collections.Generic.IEnumerable<MapBackgroundLayer> Layers { get; set; }
    }
    /// <summary>
    /// Type has XYZ as its only defined value. Urls is a sequence, so one layer can list several
    /// URL strings alongside a single attribution text.
    /// </summary>
    public interface IMapBackgroundLayer : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("type")]
        MapBackgroundLayerType Type { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("urls")]
        System.Collections.Generic.IEnumerable<string> Urls { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("attribution")]
        string Attribution { get; set; }
    }
    /// <summary>
    /// Carries an AutoMinMax flag and a MinMax choice of Min, Max or MinMax beside the Min and Max
    /// expression containers; Spacing is a float here, unlike the int spacing of gauge axes and
    /// grid lines.
    /// </summary>
    public interface IMeasureAxis : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("show")]
        MeasureAxisShow Show { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("dock")]
        MeasureAxisDock Dock { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("spacing")]
        float Spacing { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("autoMinMax")]
        bool AutoMinMax { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("minMax")]
        MeasureAxisMinMax MinMax { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("min")]
        SelriTix.Engine.ValueExpressionContainer Min { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("max")]
        SelriTix.Engine.ValueExpressionContainer Max { get; set; }
    }
    /// <summary>
    /// Pairs a palette index with a colour string; the interfaces here type their palette values as
    /// the concrete PaletteObject class rather than as this interface.
    /// </summary>
    public interface IPaletteObject : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("index")]
        int Index { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("color")]
        string Color { get; set; }
    }
    /// <summary>
    /// LabelMode None is 0, so an unset mode reads as None rather than Share or Value.
    /// </summary>
    public interface IPiechartDataPoint : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("auto")]
        bool Auto { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("labelMode")]
        PiechartDataPointLabelMode LabelMode { get; set; }
    }
    public interface IPiechartDonut : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("showAsDonut")]
        bool ShowAsDonut { get; set; }
    }
    /// <summary>
    /// Holds a plain Label string and, through RefLineExpr, a separate label expression; the colour
    /// is given both as an int and as a palette object.
    /// </summary>
    public interface IReferenceLine : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("show")]
        bool Show { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("label")]
        string Label { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("color")]
        int Color { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("paletteColor")]
        SelriTix.Client.Visualizations.Components.PaletteObject PaletteColor { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("refLineExpr")]
        ReferenceLineExpression RefLineExpr { get; set; }
    }
    /// <summary>
    /// Label is a string expression container and Value a value expression container, while CId is
    /// a plain string.
    /// </summary>
    public interface IReferenceLineExpression : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("label")]
        SelriTix.Engine.StringExpressionContainer Label { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("value")]
        SelriTix.Engine.ValueExpressionContainer Value { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("cId")]
        string CId { get; set; }
    }
    public interface IReferenceLinesContainer : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("refLines")]
        System.Collections.Generic.IEnumerable<ReferenceLine> RefLines { get; set; }
    }
    /// <summary>
    /// BubbleSizes is a single int, while RangeBubbleSizes is a sequence of ints whose length these
    /// declarations do not fix.
    /// </summary>
    public interface IScatterplotDataPoint : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("bubbleSizes")]
        int BubbleSizes { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("rangeBubbleSizes")]
        System.Collections.Generic.IEnumerable<int> RangeBubbleSizes { get; set; }
    }
    /// <summary>
    /// Mode is a bare int rather than one of the enums in this namespace, so any integer is
    /// accepted.
    /// </summary>
    public interface IScatterplotLabels : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("mode")]
        int Mode { get; set; }
    }
    /// <summary>
    /// Reuses the ReferenceLine class from IReferenceLinesContainer, split into one sequence for X
    /// and one for Y.
    /// </summary>
    public interface IScatterplotReferenceLines : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("refLinesX")]
        System.Collections.Generic.IEnumerable<ReferenceLine> RefLinesX { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("refLinesY")]
        System.Collections.Generic.IEnumerable<ReferenceLine> RefLinesY { get; set; }
    }
    public interface ITableMultiline : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("wrapTextInHeaders")]
        bool WrapTextInHeaders { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("wrapTextInCells")]
        bool WrapTextInCells { get; set; }
    }
    public interface ITableScrolling : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("keepFirstColumnInView")]
        bool KeepFirstColumnInView { get; set; }
    }
    /// <summary>
    /// Show and Position are independent values; TableTotalsPosition has NoTotals at 0, so an unset
    /// Position reads as NoTotals whatever Show holds.
    /// </summary>
    public interface ITableTotals : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("show")]
        bool Show { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("position")]
        TableTotalsPosition Position { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("label")]
        string Label { get; set; }
    }
    /// <summary>
    /// The LayoutFor string names TextImageBackgroundDef by its fully qualified name, and
    /// ITextImageBackgroundDef's PropertiesFor names TextImageBackground back. The compiler does
    /// not check these strings, so renaming or moving either type means editing both by hand.
    /// </summary>
    [SelriTix.Engine.LayoutFor("SelriTix.Client.Visualizations.Components.TextImageBackgroundDef")]
    public interface ITextImageBackground : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("isUsed")]
        bool IsUsed { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("url")]
        StaticContentUrlContainer Url { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("size")]
        TextImageBackgroundDefSize Size { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("position")]
        TextImageBackgroundDefPosition Position { get; set; }
    }
    /// <summary>
    /// Mirrors ITextImageBackground except that Url is a StaticContentUrlContainerDef; Size and
    /// Position share the same two enums on both sides.
    /// </summary>
    [SelriTix.Engine.PropertiesFor("SelriTix.Client.Visualizations.Components.TextImageBackground")]
    public interface ITextImageBackgroundDef : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("isUsed")]
        bool IsUsed { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("url")]
        StaticContentUrlContainerDef Url { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("size")]
        TextImageBackgroundDefSize Size { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("position")]
        TextImageBackgroundDefPosition Position { get; set; }
    }
    /// <summary>
    /// Paired with ITextImageContentDef through LayoutFor and PropertiesFor strings in the same way
    /// as the background pair; only the Url type differs between the two.
    /// </summary>
    [SelriTix.Engine.LayoutFor("SelriTix.Client.Visualizations.Components.TextImageContentDef")]
    public interface ITextImageContent : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id")]
        string Id { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("url")]
        StaticContentUrlContainer Url { get; set; }
    }
    [SelriTix.Engine.PropertiesFor("SelriTix.Client.Visualizations.Components.TextImageContent")]
    public interface ITextImageContentDef : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id")]
        string Id { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("url")]
        StaticContentUrlContainerDef Url { get; set; }
    }
    /// <summary>
    /// Five independent bool flags; nothing here makes any one depend on another.
    /// </summary>
    public interface ITreemapLabels : SelriTix.Engine.IAbstractStructure
    {
        [Newtonsoft.Json.JsonPropertyAttribute("auto")]
        bool Auto { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("headers")]
        bool Headers { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("overlay")]
        bool Overlay { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("leaves")]
        bool Leaves { get; set; }
        [Newtonsoft.Json.JsonPropertyAttribute("values")]
        bool Values { get; set; }
    }
    public enum KpiColorSettingsUseBaseColors
    {
        [SelriTix.Engine.QixName("off")]
        Off = 0,
        [SelriTix.Engine.QixName("measure")]
        Measure = 1,
    }
    /// <summary>
    /// Auto is 0; the four sides follow at 1 to 4 as Right, Bottom, Left, Top, going clockwise from
    /// the right.
    /// </summary>
    public enum LegendDock
    {
        [SelriTix.Engine.QixName("auto")]
        Auto = 0,
        [SelriTix.Engine.QixName("right")]
        Right = 1,
        [SelriTix.Engine.QixName("bottom")]
        Bottom = 2,
        [SelriTix.Engine.QixName("left")]
        Left = 3,
        [SelriTix.Engine.QixName("top")]
        Top = 4,
    }
    /// <summary>
    /// XYZ is the only member, at 0, so an unset Type reads as XYZ, and any other integer cast to
    /// this enum is undefined.
    /// </summary>
    public enum MapBackgroundLayerType
    {
        [SelriTix.Engine.QixName("XYZ")]
        XYZ = 0,
    }
    public enum MeasureAxisDock
    {
        [SelriTix.Engine.QixName("near")]
        Near = 0,
        [SelriTix.Engine.QixName("far")]
        Far = 1,
    }
    /// <summary>
    /// Min 0, Max 1 and MinMax 2; an unset choice reads as Min.
    /// </summary>
    public enum MeasureAxisMinMax
    {
        [SelriTix.Engine.QixName("min")]
        Min = 0,
        [SelriTix.Engine.QixName("max")]
        Max = 1,
        [SelriTix.Engine.QixName("minMax")]
        MinMax = 2,
    }
    public enum MeasureAxisShow
    {
        [SelriTix.Engine.QixName("all")]
        All = 0,
        [SelriTix.Engine.QixName("labels")]
        Labels = 1,
        [SelriTix.Engine.QixName("title")]
        Title = 2,
        [SelriTix.Engine.QixName("none")]
        None = 3,
    }
    /// <summary>
    /// Gap is 0 and so the default; Connect and Zero follow at 1 and 2.
    /// </summary>
    public enum NullMode
    {
        [SelriTix.Engine.QixName("gap")]
        Gap = 0,
        [SelriTix.Engine.QixName("connect")]
        Connect = 1,
        [SelriTix.Engine.QixName("zero")]
        Zero = 2,
    }
    public enum Orientation
    {
        [SelriTix.Engine.QixName("vertical")]
        Vertical = 0,
        [SelriTix.Engine.QixName("horizontal")]
        Horizontal = 1,
    }
    /// <summary>
    /// None, Share and Value run 0 to 2, with None as the zero default.
    /// </summary>
    public enum PiechartDataPointLabelMode
    {
        [SelriTix.Engine.QixName("none")]
        None = 0,
        [SelriTix.Engine.QixName("share")]
        Share = 1,
        [SelriTix.Engine.QixName("value")]
        Value = 2,
    }
    public enum TableTotalsPosition
    {
        [SelriTix.Engine.QixName("noTotals")]
        NoTotals = 0,
        [SelriTix.Engine.QixName("top")]
        Top = 1,
        [SelriTix.Engine.QixName("bottom")]
        Bottom = 2,
    }
    /// <summary>
    /// Ordered by column, then row: value = column × 3 + row, with columns Left 0, Center 1, Right
    /// 2 and rows Top 0, Center 1, Bottom 2. For example, CenterRight is 2 × 3 + 1 = 7 and
    /// BottomCenter is 1 × 3 + 2 = 5.
    /// </summary>
    public enum TextImageBackgroundDefPosition
    {
        [SelriTix.Engine.QixName("topLeft")]
        TopLeft = 0,
        [SelriTix.Engine.QixName("centerLeft")]
        CenterLeft = 1,
        [SelriTix.Engine.QixName("bottomLeft")]
        BottomLeft = 2,
        [SelriTix.Engine.QixName("topCenter")]
        TopCenter = 3,
        [SelriTix.Engine.QixName("centerCenter")]
        CenterCenter = 4,
        [SelriTix.Engine.QixName("bottomCenter")]
        BottomCenter = 5,
        [SelriTix.Engine.QixName("topRight")]
        TopRight = 6,
        [SelriTix.Engine.QixName("centerRight")]
        CenterRight = 7,
        [SelriTix.Engine.QixName("bottomRight")]
        BottomRight = 8,
    }
    /// <summary>
    /// Auto is 0; AlwaysFit, FitWidth, FitHeight and Fill follow at 1 to 4, and both background
    /// interfaces use this same enum for Size.
    /// </summary>
    public enum TextImageBackgroundDefSize
    {
        [SelriTix.Engine.QixName("auto")]
        Auto = 0,
        [SelriTix.Engine.QixName("alwaysFit")]
        AlwaysFit = 1,
        [SelriTix.Engine.QixName("fitWidth")]
        FitWidth = 2,
        [SelriTix.Engine.QixName("fitHeight")]
        FitHeight = 3,
        [SelriTix.Engine.QixName("fill")]
        Fill = 4,
    }
}
