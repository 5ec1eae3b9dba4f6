/*
 * Declares the JSON contracts for several visualization kinds as paired interfaces, plus the enums
 * their fields use. Each kind has a properties interface and a layout interface, and PropertiesFor
 * and LayoutFor attributes on each pair name the other member by its full type name. The
 * properties side of every chart kind carries a qHyperCubeDef, and the layout side carries a
 * qHyperCube. IVisualizationBase is the shared object interface; ITextImage, ITreemap,
 * IWaterfallChart and IWidget redeclare its Properties, Layout and Get…Async members with narrower
 * types and each add a HyperCubePager. The waterfall chart repeats the same pairing down through
 * its hypercube and measure types.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
     /// <summary>
     /// Here the wire strings are exactly the member names, as in ValueTypeMeasure. Most other
     /// enums in this file map to lowercase words.
     /// </summary>
     public enum KpiPropertiesFontSize
     {
          [ QixName("S")] S,
          [ QixName("M")] M,
          [ QixName("L")] L
     }


     public enum KpiPropertiesTextAlign
     {
          [ QixName("left")] Left,
          [ QixName("center")] Center,
          [ QixName("right")] Right
     }


     public enum LinechartPropertiesLineType
     {
          [ QixName("line")] Line,
          [ QixName("area")] Area
     }


     public enum RepresentationDimensionType
     {
          [ QixName("text")] Text,
          [ QixName("url")] Url
     }


     /// <summary>
     /// TextAlignDimensionAlign and TextAlignMeasureAlign have identical members but are distinct
     /// types, so a value of one cannot be assigned to the other without a cast.
     /// </summary>
     public enum TextAlignDimensionAlign
     {
          [ QixName("left")] Left,
          [ QixName("right")] Right
     }


     public enum TextAlignMeasureAlign
     {
          [ QixName("left")] Left,
          [ QixName("right")] Right
     }


     /// <summary>
     /// Totals, scrolling and multiline use the same types as ITableProperties. Only the cube type
     /// differs: TableHyperCube here, TableHyperCubeDef on the properties side.
     /// </summary>
     [ LayoutFor( "SelriTix.Client.Visualizations.TableProperties")]
     public interface ITableLayout : IVisualizationBaseLayout, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("totals")]
          TableTotals Totals { get; set; }

          [ JsonProperty("scrolling")]
          TableScrolling Scrolling { get; set; }

          [ JsonProperty("multiline")]
          TableMultiline Multiline { get; set; }

          [ JsonProperty("qHyperCube")]
          TableHyperCube HyperCube { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// The same enum is used by both the text-image layout and its properties, so the responsive
     /// setting needs no conversion between the two sides.
     /// </summary>
     public enum TextImagePropertiesResponsive
     {
          [ QixName("all")] All,
          [ QixName("text")] Text,
          [ QixName("images")] Images,
          [ QixName("none")] None
     }


     [ PropertiesFor("SelriTix.Client.Visualizations.TableLayout")]
     public interface ITableProperties : IVisualizationBaseProperties, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("qHyperCubeDef")]
          TableHyperCubeDef HyperCubeDef { get; set; }

          [ JsonProperty("totals")]
          TableTotals Totals { get; set; }

          [ JsonProperty("scrolling")]
          TableScrolling Scrolling { get; set; }

          [ JsonProperty("multiline")]
          TableMultiline Multiline { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// An Auto flag sits beside an explicit alignment. Which one wins when both are set is decided
     /// outside these contracts.
     /// </summary>
     public interface ITextAlignMeasure : IAbstractStructure
     {
          #region Properties
          [ JsonProperty("auto")]
          bool Auto { get; set; }

          [ JsonProperty("align")]
          TextAlignMeasureAlign Align { get; set; }
          #endregion Properties
     }


     public interface ITextAlignDimension : IAbstractStructure
     {
          #region Properties
          [ JsonProperty("auto")]
          bool Auto { get; set; }

          [ JsonProperty("align")]
          TextAlignDimensionAlign Align { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// Members named Properties, Layout, GetPropertiesAsync and GetLayoutAsync also exist on
     /// IVisualizationBase with wider types, so these declarations hide the base ones. An
     /// implementing class must provide both sets. Because C# cannot overload on return type alone,
     /// at least one of each same-named pair has to be implemented explicitly, and callers holding
     /// an IVisualizationBase reference reach the base-typed member.
     /// </summary>
     public interface ITextImage : IVisualizationBase
     {
          #region Properties
          TextImageProperties Properties { get; set; }

          /// <summary>
          /// The pager is read-only and is not declared on IVisualizationBase, so it is reachable
          /// only through the specific chart interface.
          /// </summary>
          HyperCubePager HyperCubePager { get; }

          /// <summary>
          /// Layout has no setter here or on the base, while Properties can be assigned.
          /// </summary>
          TextImageLayout Layout { get; }
          #endregion Properties

          #region methods
          /// <summary>
          /// Takes no parameters and differs from the base method only in return type, which is why
          /// explicit implementation is needed.
          /// </summary>
          Task<TextImageProperties> GetPropertiesAsync( );

          Task<TextImageLayout> GetLayoutAsync( );
          #endregion methods
     }


     /// <summary>
     /// Markdown and responsive use the same types as ITextImageProperties. Background and images
     /// use the non-Def types here and the Def types on the properties side.
     /// </summary>
     [ LayoutFor( "SelriTix.Client.Visualizations.TextImageProperties")]
     public interface ITextImageLayout : IVisualizationBaseLayout, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("markdown")]
          string Markdown { get; set; }

          [ JsonProperty("background")]
          TextImageBackground Background { get; set; }

          [ JsonProperty("responsive")]
          TextImagePropertiesResponsive Responsive { get; set; }

          /// <summary>
          /// Serialized as a JSON array of TextImageContent entries.
          /// </summary>
          [ JsonProperty("images")]
          IEnumerable<TextImageContent> Images { get; set; }

          [ JsonProperty("qHyperCube")]
          VisualizationHyperCube HyperCube { get; set; }
          #endregion Properties
     }


     [ PropertiesFor("SelriTix.Client.Visualizations.TextImageLayout")]
     public interface ITextImageProperties : IVisualizationBaseProperties, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("qHyperCubeDef")]
          VisualizationHyperCubeDef HyperCubeDef { get; set; }

          [ JsonProperty("markdown")]
          string Markdown { get; set; }

          [ JsonProperty("background")]
          TextImageBackgroundDef Background { get; set; }

          [ JsonProperty("responsive")]
          TextImagePropertiesResponsive Responsive { get; set; }

          [ JsonProperty("images")]
          IEnumerable<TextImageContentDef> Images { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// Follows the same hiding pattern as ITextImage: narrower Properties, Layout and Get…Async
     /// members over IVisualizationBase, plus a read-only pager.
     /// </summary>
     public interface ITreemap : IVisualizationBase
     {
          #region Properties
          TreemapProperties Properties { get; set; }

          HyperCubePager HyperCubePager { get; }

          TreemapLayout Layout { get; }
          #endregion Properties

          #region methods
          Task<TreemapProperties> GetPropertiesAsync( );

          Task<TreemapLayout> GetLayoutAsync( );
          #endregion methods
     }


     /// <summary>
     /// Labels, color and legend have the same types as in ITreemapProperties. Only the cube member
     /// differs between the two sides.
     /// </summary>
     [ LayoutFor( "SelriTix.Client.Visualizations.TreemapProperties")]
     public interface ITreemapLayout : IVisualizationBaseLayout, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("labels")]
          TreemapLabels Labels { get; set; }

          [ JsonProperty("color")]
          ColorMode Color { get; set; }

          [ JsonProperty("legend")]
          Legend Legend { get; set; }

          [ JsonProperty("qHyperCube")]
          VisualizationHyperCube HyperCube { get; set; }
          #endregion Properties
     }


     [ PropertiesFor("SelriTix.Client.Visualizations.TreemapLayout")]
     public interface ITreemapProperties : IVisualizationBaseProperties, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("qHyperCubeDef")]
          VisualizationHyperCubeDef HyperCubeDef { get; set; }

          [ JsonProperty("labels")]
          TreemapLabels Labels { get; set; }

          [ JsonProperty("color")]
          ColorMode Color { get; set; }

          [ JsonProperty("legend")]
          Legend Legend { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// The common object for all visualization kinds above, built on IGenericObject. Properties
     /// can be set directly, Layout is read-only, and both can also be fetched asynchronously.
     /// </summary>
     public interface IVisualizationBase : IGenericObject
     {
          #region Properties
          VisualizationBaseProperties Properties { get; set; }

          VisualizationBaseLayout Layout { get; }
          #endregion Properties

          #region methods
          Task<VisualizationBaseProperties> GetPropertiesAsync( );

          Task<VisualizationBaseLayout> GetLayoutAsync( );
          #endregion methods
     }


     /// <summary>
     /// The shared base for every layout interface in this file. It repeats the keys of
     /// IVisualizationBaseProperties, but title, subtitle and footnote are plain strings here.
     /// </summary>
     [ LayoutFor( "SelriTix.Client.Visualizations.VisualizationBaseProperties")]
     public interface IVisualizationBaseLayout : IGenericObjectLayout, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("visualization")]
          string Visualization { get; set; }

          [ JsonProperty("showTitles")]
          bool ShowTitles { get; set; }

          [ JsonProperty("title")]
          string Title { get; set; }

          [ JsonProperty("subtitle")]
          string Subtitle { get; set; }

          [ JsonProperty("footnote")]
          string Footnote { get; set; }

          [ JsonProperty("showDetails")]
          bool ShowDetails { get; set; }

          /// <summary>
          /// qLayoutExclude is typed only as AbstractStructure. The same key appears on the base
          /// layout, the base properties, the visualization hypercube and its definition.
          /// </summary>
          [ JsonProperty("qLayoutExclude")]
          AbstractStructure LayoutExclude { get; set; }
          #endregion Properties
     }


     [ PropertiesFor("SelriTix.Client.Visualizations.VisualizationBaseLayout")]
     public interface IVisualizationBaseProperties : IGenericObjectProperties, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("visualization")]
          string Visualization { get; set; }

          [ JsonProperty("showTitles")]
          bool ShowTitles { get; set; }

          /// <summary>
          /// On the properties side, title, subtitle and footnote are StringExpressionContainer
          /// values rather than the plain strings held by the layout.
          /// </summary>
          [ JsonProperty("title")]
          StringExpressionContainer Title { get; set; }

          [ JsonProperty("subtitle")]
          StringExpressionContainer Subtitle { get; set; }

          [ JsonProperty("footnote")]
          StringExpressionContainer Footnote { get; set; }

          [ JsonProperty("showDetails")]
          bool ShowDetails { get; set; }

          [ JsonProperty("qLayoutExclude")]
          AbstractStructure LayoutExclude { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// Adds per-dimension and per-measure info lists and a custom error message to IHyperCube.
     /// IVisualizationHyperCubeDef below is its definition counterpart.
     /// </summary>
     [ LayoutFor( "SelriTix.Client.Visualizations.VisualizationHyperCubeDef")]
     public interface IVisualizationHyperCube : IHyperCube, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("qLayoutExclude")]
          AbstractStructure LayoutExclude { get; set; }

          [ JsonProperty("customErrorMessage")]
          CustomErrorMessage CustomErrorMessage { get; set; }

          [ JsonProperty("qDimensionInfo")]
          IEnumerable< HyperCubeDimensionq > DimensionInfo { get; set; }

          [ JsonProperty("qMeasureInfo")]
          IEnumerable< HyperCubeMeasureq > MeasureInfo { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// Holds the dimension and measure definitions whose info entries appear in qDimensionInfo and
     /// qMeasureInfo on the cube side.
     /// </summary>
     [ PropertiesFor("SelriTix.Client.Visualizations.VisualizationHyperCube")]
     public interface IVisualizationHyperCubeDef : IHyperCubeDef, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("qDimensions")]
          IEnumerable< HyperCubeDimensionDef > Dimensions { get; set; }

          [ JsonProperty("qMeasures")]
          IEnumerable< HyperCubeMeasureDef > Measures { get; set; }

          [ JsonProperty("qLayoutExclude")]
          AbstractStructure LayoutExclude { get; set; }

          [ JsonProperty("customErrorMessage")]
          CustomErrorMessage CustomErrorMessage { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// Follows the same pattern as ITextImage, with waterfall-specific properties and layout
     /// types.
     /// </summary>
     public interface IWaterfallChart : IVisualizationBase
     {
          #region Properties
          WaterfallChartProperties Properties { get; set; }

          HyperCubePager HyperCubePager { get; }

          WaterfallChartLayout Layout { get; }
          #endregion Properties

          #region methods
          Task<WaterfallChartProperties> GetPropertiesAsync( );

          Task<WaterfallChartLayout> GetLayoutAsync( );
          #endregion methods
     }


     /// <summary>
     /// Redeclares MeasureInfo under the same qMeasureInfo key with a narrower element type, which
     /// hides the inherited member. Listing IHyperCube and IAbstractStructure again changes nothing
     /// in C#, because IVisualizationHyperCube already brings them in.
     /// </summary>
     [ LayoutFor( "SelriTix.Client.Visualizations.WaterfallChartHyperCubeDef")]
     public interface IWaterfallChartHyperCube : IVisualizationHyperCube, IHyperCube, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("qMeasureInfo")]
          IEnumerable< WaterfallChartHyperCubeMeasureq > MeasureInfo { get; set; }
          #endregion Properties
     }


     [ PropertiesFor("SelriTix.Client.Visualizations.WaterfallChartHyperCube")]
     public interface IWaterfallChartHyperCubeDef : IVisualizationHyperCubeDef, IHyperCubeDef, IAbstractStructure
     {
          #region Properties
          /// <summary>
          /// Hides the inherited Measures and keeps the qMeasures key, so each measure definition
          /// is a WaterfallChartHyperCubeMeasureDef.
          /// </summary>
          [ JsonProperty("qMeasures")]
          IEnumerable< WaterfallChartHyperCubeMeasureDef > Measures { get; set; }
          #endregion Properties
     }


     [ PropertiesFor("SelriTix.Client.Visualizations.WaterfallChartHyperCubeMeasure")]
     public interface IWaterfallChartHyperCubeMeasureDef : IHyperCubeMeasureDef, INxMeasure, IAbstractStructure
     {
          #region Properties
          /// <summary>
          /// The measure's qDef is the waterfall-specific inline definition, so subtotal and
          /// valueType travel inside each measure definition.
          /// </summary>
          [ JsonProperty("qDef")]
          WaterfallChartHyperCubeMeasureqDef Def { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// The layout-side measure info repeats the subtotal and valueType fields of the definition
     /// below, and the two attributes name each other.
     /// </summary>
     [ LayoutFor( "SelriTix.Client.Visualizations.WaterfallChartHyperCubeMeasureqDef")]
     public interface IWaterfallChartHyperCubeMeasureq : IHyperCubeMeasureq, INxMeasureInfo, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("subtotal")]
          SubtotalMeasure Subtotal { get; set; }

          [ JsonProperty("valueType")]
          ValueTypeMeasure ValueType { get; set; }
          #endregion Properties
     }


     [ PropertiesFor("SelriTix.Client.Visualizations.WaterfallChartHyperCubeMeasureq")]
     public interface IWaterfallChartHyperCubeMeasureqDef : IHyperCubeMeasureqDef, INxInlineMeasureDef, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("subtotal")]
          SubtotalMeasure Subtotal { get; set; }

          [ JsonProperty("valueType")]
          ValueTypeMeasure ValueType { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// Sets how one measure behaves in the waterfall: NORMAL, INVERSE or SUBTOTAL. Wire names
     /// equal the member names.
     /// </summary>
     public enum ValueTypeMeasure
     {
          [ QixName("NORMAL")] NORMAL,
          [ QixName("INVERSE")] INVERSE,
          [ QixName("SUBTOTAL")] SUBTOTAL
     }


     /// <summary>
     /// Measure axis and gridlines come from the Picasso namespace and color from
     /// DistributionplotComponents. All three keep the same types on the properties side.
     /// </summary>
     [ LayoutFor( "SelriTix.Client.Visualizations.WaterfallChartProperties")]
     public interface IWaterfallChartLayout : IVisualizationBaseLayout, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("measureAxis")]
          Picasso.MeasureAxis MeasureAxis { get; set; }

          [ JsonProperty("gridlines")]
          Picasso.GridLines Gridlines { get; set; }

          [ JsonProperty("color")]
          Visualizations.DistributionplotComponents.ColorSettings Color { get; set; }

          [ JsonProperty("legend")]
          Legend Legend { get; set; }

          /// <summary>
          /// This chart-level qDef is a NumberFormatting. It is unrelated in type to the qDef
          /// inside each waterfall measure, though both use the same JSON key at different nesting
          /// levels.
          /// </summary>
          [ JsonProperty("qDef")]
          WaterfallChartComponents.NumberFormatting Def { get; set; }

          [ JsonProperty("qHyperCube")]
          WaterfallChartHyperCube HyperCube { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// Has the same keys as IWaterfallChartLayout, except that the cube is held as its definition
     /// under qHyperCubeDef.
     /// </summary>
     [ PropertiesFor("SelriTix.Client.Visualizations.WaterfallChartLayout")]
     public interface IWaterfallChartProperties : IVisualizationBaseProperties, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("qHyperCubeDef")]
          WaterfallChartHyperCubeDef HyperCubeDef { get; set; }

          [ JsonProperty("measureAxis")]
          Picasso.MeasureAxis MeasureAxis { get; set; }

          [ JsonProperty("gridlines")]
          Picasso.GridLines Gridlines { get; set; }

          [ JsonProperty("color")]
          Visualizations.DistributionplotComponents.ColorSettings Color { get; set; }

          [ JsonProperty("legend")]
          Legend Legend { get; set; }

          [ JsonProperty("qDef")]
          WaterfallChartComponents.NumberFormatting Def { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// Follows the same hiding pattern as ITextImage, with widget-specific properties and layout
     /// types.
     /// </summary>
     public interface IWidget : IVisualizationBase
     {
          #region Properties
          WidgetProperties Properties { get; set; }

          HyperCubePager HyperCubePager { get; }

          WidgetLayout Layout { get; }
          #endregion Properties

          #region methods
          Task<WidgetProperties> GetPropertiesAsync( );

          Task<WidgetLayout> GetLayoutAsync( );
          #endregion methods
     }


     [ LayoutFor( "SelriTix.Client.Visualizations.WidgetProperties")]
     public interface IWidgetLayout : IVisualizationBaseLayout, IAbstractStructure
     {
          #region Properties
          /// <summary>
          /// A template id plus five untyped string slots. These contracts give the slots no
          /// further meaning, and they have the same types on the properties side.
          /// </summary>
          [ JsonProperty("templateId")]
          string TemplateId { get; set; }

          [ JsonProperty("property1")]
          string Property1 { get; set; }

          [ JsonProperty("property2")]
          string Property2 { get; set; }

          [ JsonProperty("property3")]
          string Property3 { get; set; }

          [ JsonProperty("property4")]
          string Property4 { get; set; }

          [ JsonProperty("property5")]
          string Property5 { get; set; }

          [ JsonProperty("qHyperCube")]
          VisualizationHyperCube HyperCube { get; set; }
          #endregion Properties
     }


     /// <summary>
     /// Matches IWidgetLayout key for key, except that it holds the cube definition instead of the
     /// computed cube.
     /// </summary>
     [ PropertiesFor("SelriTix.Client.Visualizations.WidgetLayout")]
     public interface IWidgetProperties : IVisualizationBaseProperties, IAbstractStructure
     {
          #region Properties
          [ JsonProperty("templateId")]
          string TemplateId { get; set; }

          [ JsonProperty("qHyperCubeDef")]
          VisualizationHyperCubeDef HyperCubeDef { get; set; }

          [ JsonProperty("property1")]
          string Property1 { get; set; }

          [ JsonProperty("property2")]
          string Property2 { get; set; }

          [ JsonProperty("property3")]
          string Property3 { get; set; }

          [ JsonProperty("property4")]
          string Property4 { get; set; }

          [ JsonProperty("property5")]
          string Property5 { get; set; }
          #endregion Properties
     }
}
