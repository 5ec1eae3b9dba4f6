using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using SelriTix.Extensions.JsonExtensions;

namespace SelriTix.Client.Visualizations {
    // VIZ:DISTRIBUTIONPLOT.JSON

    /// <summary>
    /// Provides members for the DistributionplotProperties class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.DistributionplotLayout" )]
    public interface IDistributionplotProperties : IVisualizationBaseProperties, Engine.IGenericObjectProperties {

        /// <summary>
        /// Gets or sets the value /qHyperCubeDef/ property.
        /// </summary>
        [JsonProperty( "qHyperCubeDef" )]
        VisualizationHyperCubeDef HyperCubeDef {get; set;}

        /// <summary>
        /// Gets or sets the value /dimensionAxis/ property.
        /// </summary>
        [JsonProperty( "dimensionAxis" )]
        Picasso.DimensionAxis DimensionAxis {get; set;}

        /// <summary>
        /// Gets or sets the value /measureAxis/ property.
        /// </summary>
        [JsonProperty( "measureAxis" )]
        Picasso.MeasureAxis MeasureAxis {get; set;}

        /// <summary>
        /// Gets or sets the value /gridlines/ property.
        /// </summary>
        [JsonProperty( "gridlines" )]
        Picasso.GridLines Gridlines {get; set;}

        /// <summary>
        /// Gets or sets the value /orientation/ property.
        /// </summary>
        [JsonProperty( "orientation" )]
        Components.Orientation Orientation {get; set;}

        /// <summary>
        /// Gets or sets the value /refLine/ property.
        /// </summary>
        [JsonProperty( "refLine" )]
        Components.ReferenceLinesContainer RefLine {get; set;}

        /// <summary>
        /// Gets or sets the value /presentation/ property.
        /// </summary>
        [JsonProperty( "presentation" )]
        DistributionplotComponents.PresentationSettings Presentation {get; set;}

        /// <summary>
        /// Gets or sets the value /color/ property.
        /// </summary>
        [JsonProperty( "color" )]
        DistributionplotComponents.ColorSettings Color {get; set;}

        /// <summary>
        /// Gets or sets the value /sorting/ property.
        /// </summary>
        [JsonProperty( "sorting" )]
        BoxplotComponents.SortSettings Sorting {get; set;}

    }

    /// <summary>
    /// Provides members for the DistributionplotLayout class.
    /// </summary>
    [Engine.LayoutFor( "SelriTix.Client.Visualizations.DistributionplotProperties" )]
    public interface IDistributionplotLayout : IVisualizationBaseLayout, Engine.IGenericObjectLayout {

        /// <summary>
        /// Gets or sets the value /qHyperCube/ property.
        /// </summary>
        [JsonProperty( "qHyperCube" )]
        VisualizationHyperCube HyperCube {get; set;}

        /// <summary>
        /// Gets or sets the value /dimensionAxis/ property.
        /// </summary>
        [JsonProperty( "dimensionAxis" )]
        Picasso.DimensionAxis DimensionAxis {get; set;}

        /// <summary>
        /// Gets or sets the value /measureAxis/ property.
        /// </summary>
        [JsonProperty( "measureAxis" )]
        Picasso.MeasureAxis MeasureAxis {get; set;}

        /// <summary>
        /// Gets or sets the value /gridlines/ property.
        /// </summary>
        [JsonProperty( "gridlines" )]
        Picasso.GridLines Gridlines {get; set;}

        /// <summary>
        /// Gets or sets the value /orientation/ property.
        /// </summary>
        [JsonProperty( "orientation" )]
        Components.Orientation Orientation {get; set;}

        /// <summary>
        /// Gets or sets the value /refLine/ property.
        /// </summary>
        [JsonProperty( "refLine" )]
        Components.ReferenceLinesContainer RefLine {get; set;}

        /// <summary>
        /// Gets or sets the value /presentation/ property.
        /// </summary>
        [JsonProperty( "presentation" )]
        DistributionplotComponents.PresentationSettings Presentation {get; set;}

        /// <summary>
        /// Gets or sets the value /color/ property.
        /// </summary>
        [JsonProperty( "color" )]
        DistributionplotComponents.ColorSettings Color {get; set;}

        /// <summary>
        /// Gets or sets the value /sorting/ property.
        /// </summary>
        [JsonProperty( "sorting" )]
        BoxplotComponents.SortSettings Sorting {get; set;}

    }

    // VIZ:FILTERPANE.JSON

    /// <summary>
    /// Provides members for the FilterpaneProperties class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.FilterpaneLayout" )]
    public interface IFilterpaneProperties : IVisualizationBaseProperties, Engine.IGenericObjectProperties {

        /// <summary>
        /// Gets or sets the value /qChildListDef/ property.
        /// </summary>
        [JsonProperty( "qChildListDef" )]
        FilterpaneListboxObjectViewListDef ChildListDef {get; set;}

    }

    /// <summary>
    /// Provides members for the FilterpaneLayout class.
    /// </summary>
    [Engine.LayoutFor( "SelriTix.Client.Visualizations.FilterpaneProperties" )]
    public interface IFilterpaneLayout : IVisualizationBaseLayout, Engine.IGenericObjectLayout {

        /// <summary>
        /// Gets or sets the value /qChildList/ property.
        /// </summary>
        [JsonProperty( "qChildList" )]
        FilterpaneListboxObjectViewList ChildList {get; set;}

    }

    /// <summary>
    /// Provides members for the FilterpaneListboxObjectViewListDef class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.FilterpaneListboxObjectViewList" )]
    public interface IFilterpaneListboxObjectViewListDef : Engine.IChildListDef {

        /// <summary>
        /// Gets or sets the value /qData/ property.
        /// </summary>
        [JsonProperty( "qData" )]
        FilterpaneListboxObjectViewDef Data {get; set;}

    }

    /// <summary>
    /// Provides members for the FilterpaneListboxObjectViewList class.
    /// </summary>
    [Engine.LayoutFor( "SelriTix.Client.Visualizations.FilterpaneListboxObjectViewListDef" )]
    public interface IFilterpaneListboxObjectViewList : Engine.IChildList {

        /// <summary>
        /// Gets or sets the value /qItems/ property.
        /// </summary>
        [JsonProperty( "qItems" )]
        IEnumerable<FilterpaneListboxObjectViewListContainer> Items {get; set;}

    }

    /// <summary>
    /// Provides members for the FilterpaneListboxObjectViewListContainer class.
    /// </summary>
    public interface IFilterpaneListboxObjectViewListContainer : Engine.INxContainerEntry {

        /// <summary>
        /// Gets or sets the value /qData/ property.
        /// </summary>
        [JsonProperty( "qData" )]
        FilterpaneListboxObjectView Data {get; set;}

    }

    /// <summary>
    /// Provides members for the FilterpaneListboxObjectViewDef class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.FilterpaneListboxObjectView" )]
    public interface IFilterpaneListboxObjectViewDef : Engine.IJsonObject {

        /// <summary>
        /// Gets or sets the value /info/ property.
        /// </summary>
        [JsonProperty( "info" )]
        string Info {get; set;}

    }

    /// <summary>
    /// Provides members for the FilterpaneListboxObjectView class.
    /// </summary>
    [Engine.LayoutFor( "SelriTix.Client.Visualizations.FilterpaneListboxObjectViewDef" )]
    public interface IFilterpaneListboxObjectView : Engine.IJsonObject {

        /// <summary>
        /// Gets or sets the value /info/ property.
        /// </summary>
        [JsonProperty( "info" )]
        Engine.NxInfo Info {get; set;}

    }

    // VIZ:GAUGE.JSON

    /// <summary>
    /// Provides members for the GaugeProperties class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.GaugeLayout" )]
    public interface IGaugeProperties : IVisualizationBaseProperties, Engine.IGenericObjectProperties {

        /// <summary>
        /// Gets or sets the value /qHyperCubeDef/ property.
        /// </summary>
        [JsonProperty( "qHyperCubeDef" )]
        VisualizationHyperCubeDef HyperCubeDef {get; set;}

        /// <summary>
        /// Gets or sets the value /refLine/ property.
        /// </summary>
        [JsonProperty( "refLine" )]
        Components.ReferenceLinesContainer RefLine {get; set;}

        /// <summary>
        /// Gets or sets the value /measureAxis/ property.
        /// </summary>
        [JsonProperty( "measureAxis" )]
        Components.GaugeMeasureAxis MeasureAxis {get; set;}

        /// <summary>
        /// Gets or sets the value /gaugetype/ property.
        /// </summary>
        [JsonProperty( "gaugetype" )]
        GaugePropertiesGaugetype Gaugetype {get; set;}

        /// <summary>
        /// Gets or sets the value /autoOrientation/ property.
        /// </summary>
        [JsonProperty( "autoOrientation" )]
        bool AutoOrientation {get; set;}

        /// <summary>
        /// Gets or sets the value /orientation/ property.
        /// </summary>
        [JsonProperty( "orientation" )]
        GaugePropertiesOrientation Orientation {get; set;}

        /// <summary>
        /// Gets or sets the value /angle/ property.
        /// </summary>
        [JsonProperty( "angle" )]
        float Angle {get; set;}

        /// <summary>
        /// Gets or sets the value /useSegments/ property.
        /// </summary>
        [JsonProperty( "useSegments" )]
        bool UseSegments {get; set;}

        /// <summary>
        /// Gets or sets the value /progressColor/ property.
        /// </summary>
        [JsonProperty( "progressColor" )]
        int ProgressColor {get; set;}

        /// <summary>
        /// Gets or sets the value /paletteProgressColor/ property.
        /// </summary>
        [JsonProperty( "paletteProgressColor" )]
        Components.PaletteObject PaletteProgressColor {get; set;}

        /// <summary>
        /// Gets or sets the value /valueMode/ property.
        /// </summary>
        [JsonProperty( "valueMode" )]
        GaugePropertiesValueMode ValueMode {get; set;}

        /// <summary>
        /// Gets or sets the value /maxSegments/ property.
        /// </summary>
        [JsonProperty( "maxSegments" )]
        int MaxSegments {get; set;}

        /// <summary>
        /// Gets or sets the value /segmentInfo/ property.
        /// </summary>
        [JsonProperty( "segmentInfo" )]
        Components.GaugeSegmentInfo SegmentInfo {get; set;}

        /// <summary>
        /// Gets or sets the value /disclaimerClosed/ property.
        /// </summary>
        [JsonProperty( "disclaimerClosed" )]
        bool DisclaimerClosed {get; set;}

        /// <summary>
        /// Gets or sets the value /color/ property.
        /// </summary>
        [JsonProperty( "color" )]
        Components.GaugeColorSettings Color {get; set;}

    }

    /// <summary>
    /// Provides members for the GaugeLayout class.
    /// </summary>
    [Engine.LayoutFor( "SelriTix.Client.Visualizations.GaugeProperties" )]
    public interface IGaugeLayout : IVisualizationBaseLayout, Engine.IGenericObjectLayout {

        /// <summary>
        /// Gets or sets the value /qHyperCube/ property.
        /// </summary>
        [JsonProperty( "qHyperCube" )]
        VisualizationHyperCube HyperCube {get; set;}

        /// <summary>
        /// Gets or sets the value /refLine/ property.
        /// </summary>
        [JsonProperty( "refLine" )]
        Components.ReferenceLinesContainer RefLine {get; set;}

        /// <summary>
        /// Gets or sets the value /measureAxis/ property.
        /// </summary>
        [JsonProperty( "measureAxis" )]
        Components.GaugeMeasureAxis MeasureAxis {get; set;}

        /// <summary>
        /// Gets or sets the value /gaugetype/ property.
        /// </summary>
        [JsonProperty( "gaugetype" )]
        GaugePropertiesGaugetype Gaugetype {get; set;}

        /// <summary>
        /// Gets or sets the value /autoOrientation/ property.
        /// </summary>
        [JsonProperty( "autoOrientation" )]
        bool AutoOrientation {get; set;}

        /// <summary>
        /// Gets or sets the value /orientation/ property.
        /// </summary>
        [JsonProperty( "orientation" )]
        GaugePropertiesOrientation Orientation {get; set;}

        /// <summary>
        /// Gets or sets the value /angle/ property.
        /// </summary>
        [JsonProperty( "angle" )]
        float Angle {get; set;}

        /// <summary>
        /// Gets or sets the value /useSegments/ property.
        /// </summary>
        [JsonProperty( "useSegments" )]
        bool UseSegments {get; set;}

        /// <summary>
        /// Gets or sets the value /progressColor/ property.
        /// </summary>
        [JsonProperty( "progressColor" )]
        int ProgressColor {get; set;}

        /// <summary>
        /// Gets or sets the value /paletteProgressColor/ property.
        /// </summary>
        [JsonProperty( "paletteProgressColor" )]
        Components.PaletteObject PaletteProgressColor {get; set;}

        /// <summary>
        /// Gets or sets the value /valueMode/ property.
        /// </summary>
        [JsonProperty( "valueMode" )]
        GaugePropertiesValueMode ValueMode {get; set;}

        /// <summary>
        /// Gets or sets the value /maxSegments/ property.
        /// </summary>
        [JsonProperty( "maxSegments" )]
        int MaxSegments {get; set;}

        /// <summary>
        /// Gets or sets the value /segmentInfo/ property.
        /// </summary>
        [JsonProperty( "segmentInfo" )]
        Components.GaugeSegmentInfo SegmentInfo {get; set;}

        /// <summary>
        /// Gets or sets the value /disclaimerClosed/ property.
        /// </summary>
        [JsonProperty( "disclaimerClosed" )]
        bool DisclaimerClosed {get; set;}

        /// <summary>
        /// Gets or sets the value /color/ property.
        /// </summary>
        [JsonProperty( "color" )]
        Components.GaugeColorSettings Color {get; set;}

    }

    // VIZ:HISTOGRAM.JSON

    /// <summary>
    /// Provides members for the HistogramProperties class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.HistogramLayout" )]
    public interface IHistogramProperties : IVisualizationBaseProperties, Engine.IGenericObjectProperties {

        /// <summary>
        /// Gets or sets the value /qHyperCubeDef/ property.
        /// </summary>
        [JsonProperty( "qHyperCubeDef" )]
        VisualizationHyperCubeDef HyperCubeDef {get; set;}

        /// <summary>
        /// Gets or sets the value /dimensionAxis/ property.
        /// </summary>
        [JsonProperty( "dimensionAxis" )]
        Picasso.DimensionAxis DimensionAxis {get; set;}

        /// <summary>
        /// Gets or sets the value /measureAxis/ property.
        /// </summary>
        [JsonProperty( "measureAxis" )]
        HistogramComponents.MeasureAxis MeasureAxis {get; set;}

        /// <summary>
        /// Gets or sets the value /gridlines/ property.
        /// </summary>
        [JsonProperty( "gridlines" )]
        Picasso.GridLines Gridlines {get; set;}

        /// <summary>
        /// Gets or sets the value /color/ property.
        /// </summary>
        [JsonProperty( "color" )]
        DistributionplotComponents.ColorSettings Color {get; set;}

        /// <summary>
        /// Gets or sets the value /bins/ property.
        /// </summary>
        [JsonProperty( "bins" )]
        HistogramComponents.BinSettings Bins {get; set;}

        /// <summary>
        /// Gets or sets the value /dataPoint/ property.
        /// </summary>
        [JsonProperty( "dataPoint" )]
        HistogramComponents.HistogramDataPoint DataPoint {get; set;}

        /// <summary>
        /// Gets or sets the value /refLine/ property.
        /// </summary>
        [JsonProperty( "refLine" )]
        Components.ReferenceLinesContainer RefLine {get; set;}

    }

    /// <summary>
    /// Provides members for the HistogramLayout class.
    /// </summary>
    [Engine.LayoutFor( "SelriTix.Client.Visualizations.HistogramProperties" )]
    public interface IHistogramLayout : IVisualizationBaseLayout, Engine.IGenericObjectLayout {

        /// <summary>
        /// Gets or sets the value /qHyperCube/ property.
        /// </summary>
        [JsonProperty( "qHyperCube" )]
        VisualizationHyperCube HyperCube {get; set;}

        /// <summary>
        /// Gets or sets the value /dimensionAxis/ property.
        /// </summary>
        [JsonProperty( "dimensionAxis" )]
        Picasso.DimensionAxis DimensionAxis {get; set;}

        /// <summary>
        /// Gets or sets the value /measureAxis/ property.
        /// </summary>
        [JsonProperty( "measureAxis" )]
        HistogramComponents.MeasureAxis MeasureAxis {get; set;}

        /// <summary>
        /// Gets or sets the value /gridlines/ property.
        /// </summary>
        [JsonProperty( "gridlines" )]
        Picasso.GridLines Gridlines {get; set;}

        /// <summary>
        /// Gets or sets the value /color/ property.
        /// </summary>
        [JsonProperty( "color" )]
        DistributionplotComponents.ColorSettings Color {get; set;}

        /// <summary>
        /// Gets or sets the value /bins/ property.
        /// </summary>
        [JsonProperty( "bins" )]
        HistogramComponents.BinSettings Bins {get; set;}

        /// <summary>
        /// Gets or sets the value /dataPoint/ property.
        /// </summary>
        [JsonProperty( "dataPoint" )]
        HistogramComponents.HistogramDataPoint DataPoint {get; set;}

        /// <summary>
        /// Gets or sets the value /refLine/ property.
        /// </summary>
        [JsonProperty( "refLine" )]
        Components.ReferenceLinesContainer RefLine {get; set;}

    }

    // VIZ:KPI.JSON

    /// <summary>
    /// Provides members for the KpiProperties class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.KpiLayout" )]
    public interface IKpiProperties : IVisualizationBaseProperties, Engine.IGenericObjectProperties {

        /// <summary>
        /// Gets or sets the value /qHyperCubeDef/ property.
        /// </summary>
        [JsonProperty( "qHyperCubeDef" )]
        KpiVisualizationHyperCubeDef HyperCubeDef {get; set;}

        /// <summary>
        /// Gets or sets the value /showMeasureTitle/ property.
        /// </summary>
        [JsonProperty( "showMeasureTitle" )]
        bool ShowMeasureTitle {get; set;}

        /// <summary>
        /// Gets or sets the value /textAlign/ property.
        /// </summary>
        [JsonProperty( "textAlign" )]
        KpiPropertiesTextAlign TextAlign {get; set;}

        /// <summary>
        /// Gets or sets the value /fontSize/ property.
        /// </summary>
        [JsonProperty( "fontSize" )]
        KpiPropertiesFontSize FontSize {get; set;}

        /// <summary>
        /// Gets or sets the value /useLink/ property.
        /// </summary>
        [JsonProperty( "useLink" )]
        bool UseLink {get; set;}

        /// <summary>
        /// Gets or sets the value /sheetLink/ property.
        /// </summary>
        [JsonProperty( "sheetLink" )]
        string SheetLink {get; set;}

        /// <summary>
        /// Gets or sets the value /openUrlInNewTab/ property.
        /// </summary>
        [JsonProperty( "openUrlInNewTab" )]
        bool OpenUrlInNewTab {get; set;}

        /// <summary>
        /// Gets or sets the value /color/ property.
        /// </summary>
        [JsonProperty( "color" )]
        Components.KpiColorSettings Color {get; set;}

    }

    /// <summary>
    /// Provides members for the KpiLayout class.
    /// </summary>
    [Engine.LayoutFor( "SelriTix.Client.Visualizations.KpiProperties" )]
    public interface IKpiLayout : IVisualizationBaseLayout, Engine.IGenericObjectLayout {

        /// <summary>
        /// Gets or sets the value /qHyperCube/ property.
        /// </summary>
        [JsonProperty( "qHyperCube" )]
        KpiVisualizationHyperCube HyperCube {get; set;}

        /// <summary>
        /// Gets or sets the value /showMeasureTitle/ property.
        /// </summary>
        [JsonProperty( "showMeasureTitle" )]
        bool ShowMeasureTitle {get; set;}

        /// <summary>
        /// Gets or sets the value /textAlign/ property.
        /// </summary>
        [JsonProperty( "textAlign" )]
        KpiPropertiesTextAlign TextAlign {get; set;}

        /// <summary>
        /// Gets or sets the value /fontSize/ property.
        /// </summary>
        [JsonProperty( "fontSize" )]
        KpiPropertiesFontSize FontSize {get; set;}

        /// <summary>
        /// Gets or sets the value /useLink/ property.
        /// </summary>
        [JsonProperty( "useLink" )]
        bool UseLink {get; set;}

        /// <summary>
        /// Gets or sets the value /sheetLink/ property.
        /// </summary>
        [JsonProperty( "sheetLink" )]
        string SheetLink {get; set;}

        /// <summary>
        /// Gets or sets the value /openUrlInNewTab/ property.
        /// </summary>
        [JsonProperty( "openUrlInNewTab" )]
        bool OpenUrlInNewTab {get; set;}

        /// <summary>
        /// Gets or sets the value /color/ property.
        /// </summary>
        [JsonProperty( "color" )]
        Components.KpiColorSettings Color {get; set;}

    }

    /// <summary>
    /// Provides members for the KpiVisualizationHyperCubeDef class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.KpiVisualizationHyperCube" )]
    public interface IKpiVisualizationHyperCubeDef : IVisualizationHyperCubeDef, Engine.IHyperCubeDef {

        /// <summary>
        /// Gets or sets the value /qMeasures/ property.
        /// </summary>
        [JsonProperty( "qMeasures" )]
        new IEnumerable<KpiHyperCubeMeasureDef> Measures {get; set;}

    }

    /// <summary>
    /// Provides members for the KpiVisualizationHyperCube class.
    /// </summary>
    [Engine.LayoutFor( "SelriTix.Client.Visualizations.KpiVisualizationHyperCubeDef" )]
    public interface IKpiVisualizationHyperCube : IVisualizationHyperCube, Engine.IHyperCube {

        /// <summary>
        /// Gets or sets the value /qMeasureInfo/ property.
        /// </summary>
        [JsonProperty( "qMeasureInfo" )]
        new IEnumerable<KpiHyperCubeMeasureq> MeasureInfo {get; set;}

    }

    /// <summary>
    /// Provides members for the KpiHyperCubeMeasureDef class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.KpiHyperCubeMeasure" )]
    public interface IKpiHyperCubeMeasureDef : IHyperCubeMeasureDef, Engine.INxMeasure {

        /// <summary>
        /// Gets or sets the value /qDef/ property.
        /// </summary>
        [JsonProperty( "qDef" )]
        new KpiHyperCubeMeasureqDef Def {get; set;}

    }

    /// <summary>
    /// Provides members for the KpiHyperCubeMeasureq class.
    /// </summary>
    [Engine.LayoutFor( "SelriTix.Client.Visualizations.KpiHyperCubeMeasureqDef" )]
    public interface IKpiHyperCubeMeasureq : IHyperCubeMeasureq, Engine.INxMeasureInfo {

        /// <summary>
        /// Gets or sets the value /conditionalColoring/ property.
        /// </summary>
        [JsonProperty( "conditionalColoring" )]
        Components.KpiConditionalColoring ConditionalColoring {get; set;}

        /// <summary>
        /// Gets or sets the value /measureAxis/ property.
        /// </summary>
        [JsonProperty( "measureAxis" )]
        Components.KpiRangeLimits MeasureAxis {get; set;}

    }

    /// <summary>
    /// Provides members for the KpiHyperCubeMeasureqDef class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.KpiHyperCubeMeasureq" )]
    public interface IKpiHyperCubeMeasureqDef : IHyperCubeMeasureqDef, Engine.INxInlineMeasureDef {

        /// <summary>
        /// Gets or sets the value /conditionalColoring/ property.
        /// </summary>
        [JsonProperty( "conditionalColoring" )]
        Components.KpiConditionalColoring ConditionalColoring {get; set;}

        /// <summary>
        /// Gets or sets the value /measureAxis/ property.
        /// </summary>
        [JsonProperty( "measureAxis" )]
        Components.KpiRangeLimits MeasureAxis {get; set;}

    }

    // HYPERCUBESDEFMIXIN.JSON

    /// <summary>
    /// Provides members for the HyperCubeAttrDim class.
    /// </summary>
    [Engine.LayoutFor( "SelriTix.Client.Visualizations.HyperCubeAttrDimDef" )]
    public interface IHyperCubeAttrDim : Engine.INxAttrDimInfo {

        /// <summary>
        /// Gets or sets the value /id/ property.
        /// </summary>
        [JsonProperty( "id" )]
        AttrId Id {get; set;}

    }

    /// <summary>
    /// Provides members for the HyperCubeAttrDimDef class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.HyperCubeAttrDim" )]
    public interface IHyperCubeAttrDimDef : Engine.INxAttrDimDef {

        /// <summary>
        /// Gets or sets the value /id/ property.
        /// </summary>
        [JsonProperty( "id" )]
        AttrId Id {get; set;}

    }

    /// <summary>
    /// Provides members for the HyperCubeAttrExpr class.
    /// </summary>
    [Engine.LayoutFor( "SelriTix.Client.Visualizations.HyperCubeAttrExprDef" )]
    public interface IHyperCubeAttrExpr : Engine.INxAttrExprInfo {

        /// <summary>
        /// Gets or sets the value /id/ property.
        /// </summary>
        [JsonProperty( "id" )]
        AttrId Id {get; set;}

    }

    /// <summary>
    /// Provides members for the HyperCubeAttrExprDef class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.HyperCubeAttrExpr" )]
    public interface IHyperCubeAttrExprDef : Engine.INxAttrExprDef {

        /// <summary>
        /// Gets or sets the value /id/ property.
        /// </summary>
        [JsonProperty( "id" )]
        AttrId Id {get; set;}

    }

    /// <summary>
    /// Provides members for the HyperCubeDimensionDef class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.HyperCubeDimension" )]
    public interface IHyperCubeDimensionDef : Engine.INxDimension {

        /// <summary>
        /// Gets or sets the value /qDef/ property.
        /// </summary>
        [JsonProperty( "qDef" )]
        HyperCubeDimensionqDef Def {get; set;}

        /// <summary>
        /// Gets or sets the value /qAttributeDimensions/ property.
        /// </summary>
        [JsonProperty( "qAttributeDimensions" )]
        IEnumerable<HyperCubeAttrDimDef> AttributeDimensions {get; set;}

        /// <summary>
        /// Gets or sets the value /qAttributeExpressions/ property.
        /// </summary>
        [JsonProperty( "qAttributeExpressions" )]
        IEnumerable<HyperCubeAttrExprDef> AttributeExpressions {get; set;}

    }

    /// <summary>
    /// Provides members for the HyperCubeDimensionq class.
    /// </summary>
    [Engine.LayoutFor( "SelriTix.Client.Visualizations.HyperCubeDimensionqDef" )]
    public interface IHyperCubeDimensionq : Engine.INxDimensionInfo {

        /// <summary>
        /// Gets or sets the value /autoSort/ property.
        /// </summary>
        [JsonProperty( "autoSort" )]
        bool AutoSort {get; set;}

        /// <summary>
        /// Gets or sets the value /cId/ property.
        /// </summary>
        [JsonProperty( "cId" )]
        string CId {get; set;}

        /// <summary>
        /// Gets or sets the value /othersLabel/ property.
        /// </summary>
        [JsonProperty( "othersLabel" )]
        string OthersLabel {get; set;}

    }

    /// <summary>
    /// Provides members for the HyperCubeDimensionqDef class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.HyperCubeDimensionq" )]
    public interface IHyperCubeDimensionqDef : Engine.INxInlineDimensionDef {

        /// <summary>
        /// Gets or sets the value /autoSort/ property.
        /// </summary>
        [JsonProperty( "autoSort" )]
        bool AutoSort {get; set;}

        /// <summary>
        /// Gets or sets the value /cId/ property.
        /// </summary>
        [JsonProperty( "cId" )]
        string CId {get; set;}

        /// <summary>
        /// Gets or sets the value /othersLabel/ property.
        /// </summary>
        [JsonProperty( "othersLabel" )]
        Engine.StringExpressionContainer OthersLabel {get; set;}

    }

    /// <summary>
    /// Provides members for the HyperCubeMeasureDef class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.HyperCubeMeasure" )]
    public interface IHyperCubeMeasureDef : Engine.INxMeasure {

        /// <summary>
        /// Gets or sets the value /qDef/ property.
        /// </summary>
        [JsonProperty( "qDef" )]
        HyperCubeMeasureqDef Def {get; set;}

        /// <summary>
        /// Gets or sets the value /qAttributeDimensions/ property.
        /// </summary>
        [JsonProperty( "qAttributeDimensions" )]
        IEnumerable<HyperCubeAttrDimDef> AttributeDimensions {get; set;}

        /// <summary>
        /// Gets or sets the value /qAttributeExpressions/ property.
        /// </summary>
        [JsonProperty( "qAttributeExpressions" )]
        IEnumerable<HyperCubeAttrExprDef> AttributeExpressions {get; set;}

    }

    /// <summary>
    /// Provides members for the HyperCubeMeasureq class.
    /// </summary>
    [Engine.LayoutFor( "SelriTix.Client.Visualizations.HyperCubeMeasureqDef" )]
    public interface IHyperCubeMeasureq : Engine.INxMeasureInfo {

        /// <summary>
        /// Gets or sets the value /autoSort/ property.
        /// </summary>
        [JsonProperty( "autoSort" )]
        bool AutoSort {get; set;}

        /// <summary>
        /// Gets or sets the value /cId/ property.
        /// </summary>
        [JsonProperty( "cId" )]
        string CId {get; set;}

        /// <summary>
        /// Gets or sets the value /numFormatFromTemplate/ property.
        /// </summary>
        [JsonProperty( "numFormatFromTemplate" )]
        bool NumFormatFromTemplate {get; set;}

        /// <summary>
        /// Gets or sets the value /isCustomFormatted/ property.
        /// </summary>
        [JsonProperty( "isCustomFormatted" )]
        bool IsCustomFormatted {get; set;}

    }

    /// <summary>
    /// Provides members for the HyperCubeMeasureqDef class.
    /// </summary>
    [Engine.PropertiesFor( "SelriTix.Client.Visualizations.HyperCubeMeasureq" )]
    public interface IHyperCubeMeasureqDef : Engine.INxInlineMeasureDef {

        /// <summary>
        /// Gets or sets the value /autoSort/ property.
        /// </summary>
        [JsonProperty( "autoSort" )]
        bool AutoSort {get; set;}

        /// <summary>
        /// Gets or sets the value /cId/ property.
        /// </summary>
        [JsonProperty( "cId" )]
        string CId {get; set;}

        /// <summary>
        /// Gets or sets the value /numFormatFromTemplate/ property.
        /// </summary>
        [JsonProperty( "numFormatFromTemplate" )]
        bool NumFormatFromTemplate {get; set;}

        /// <summary>
        /// Gets or sets the value /isCustomFormatted/ property.
        /// </summary>
        [JsonProperty( "isCustomFormatted" )]
        bool IsCustomFormatted {get; set;}

    }

}
