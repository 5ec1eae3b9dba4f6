using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Client.Visualizations.Components
{
    public class Legend : AbstractStructure, ILegend
    {
        /// <summary>
        /// Sets if legend is to be visible
        /// </summary>
        [JsonProperty("show")]
        public bool Show { get => Get<bool>("show"); set => Set("show", value); }
        /// <summary>
        /// Sets position: LegendDock or integer
        /// </summary>
        [JsonProperty("dock")]
        public LegendDock Dock { get => Get<LegendDock>("dock"); set => Set("dock", value); }
        /// <summary>
        /// Sets if title is to be shown. (measure as title shows LegendDock)
        /// </summary>
        [JsonProperty("showTitle")]
        public bool ShowTitle { get => Get<bool>("showTitle"); set => Set("showTitle", value); }

        /// <summary>
        /// Every property is written in the constructor so each key is present in the serialized
        /// JSON, even when the caller never changes it. The legend starts visible, docked
        /// automatically and with its title shown.
        /// </summary>
        public Legend()
        {
            Set("show", true);
            Set("dock", LegendDock.Auto);
            Set("showTitle", true);
        }
    }

    public class LinechartDataPoint : AbstractStructure, ILinechartDataPoint
    {
        /// <summary>
        /// Sets if DataPoint is to be shown or not  
        /// </summary>
        [JsonProperty("show")]
        public bool Show { get => Get<bool>("show"); set => Set("show", value); }
        /// <summary>
        /// Sets if DataPoint labels are to be shown or not  
        /// </summary>
        [JsonProperty("showLabels")]
        public bool ShowLabels { get => Get<bool>("showLabels"); set => Set("showLabels", value); }


        /// <summary>
        /// Line chart points and their labels are both hidden by default and must be turned on
        /// explicitly.
        /// </summary>
        public LinechartDataPoint()
        {
            Set("show", false);
            Set("showLabels", false);
        }
    }

    public class MapBackground : AbstractStructure, IMapBackground
    {
        /// <summary>
        /// Sets show background or not
        /// </summary>
        [JsonProperty("show")]
        public bool Show { get => Get<bool>("show"); set => Set("show", value); }
        /// <summary>
        /// Sets z way or not
        /// </summary>
        [JsonProperty("defaultMapService")]
        public bool DefaultMapService { get => Get<bool>("defaultMapService"); set => Set("defaultMapService", value); }
        /// <summary>
        /// Sets z way link list for map services
        /// </summary>        
        [JsonProperty("layers")]
        public IEnumerable<MapBackgroundLayer> Layers { get => Get<IEnumerable<MapBackgroundLayer>>("layers"); set => Set("layers", value); }


        public MapBackground()
        {
            Set("show", false);
            Set("defaultMapService", true);
            // The default layer list is empty rather than null, so serialization gives an empty
            // array. The built-in map service (defaultMapService true) serves as the backdrop, and
            // the background itself starts hidden.
            Set("layers", Enumerable.Empty<MapBackgroundLayer>());
        }
    }

    public class MapBackgroundLayer : AbstractStructure, IMapBackgroundLayer
    {
        /// <summary>
        /// Sets MapBackgroundLayerType type
        /// <br>  - XYZ</br>  
        /// </summary>
        [JsonProperty("type")]
        public MapBackgroundLayerType Type { get => Get<MapBackgroundLayerType>("type"); set => Set("type", value); }
        /// <summary>
        /// Sets the list of URLs that describes the tile source addresses
        /// <br>  - XYZ</br>
        /// </summary>
        [JsonProperty("urls")]
        public IEnumerable<string> Urls { get => Get<IEnumerable<string>>("urls"); set => Set("urls", value); }
        /// <summary>
        /// Sets map attribution that will be showed as an overlay in the bottom left corner when this tile source is being shown
        /// </summary>
        [JsonProperty("attribution")]
        public string Attribution { get => Get<string>("attribution"); set => Set("attribution", value); }

        public MapBackgroundLayer()
        {
            Set("type", MapBackgroundLayerType.XYZ);
            // The default URL list is empty rather than null, so an XYZ layer has no tile source
            // until URLs are given. Attribution starts as an empty string, so nothing is shown in
            // the corner.
            Set("urls", Enumerable.Empty<string>());
            Set("attribution", "");
        }
    }

    public class MeasureAxis : AbstractStructure, IMeasureAxis
    {
        /// <summary>
        /// Sets min/max showing mode
        /// <br>  - All</br>
        /// <br>  - MinMax</br>
        /// <br>  - Zero</br>
        /// <br>  - Origo</br>
        /// <br>  - None</br>
        /// </summary>
        [JsonProperty("show")]
        public MeasureAxisShow Show { get => Get<MeasureAxisShow>("show"); set => Set("show", value); }
        /// <summary>
        /// Sets axis positioning along y-axis of chart 
        /// <br>  - Near</br>
        /// <br>  - Far</br>
        /// </summary>
        [JsonProperty("dock")]
        public MeasureAxisDock Dock { get => Get<MeasureAxisDock>("dock"); set => Set("dock", value); }
        /// <summary>
        /// Sets relative scale from 40% to 200% of the measure axis. Only applicable to the first y-axis added
        /// </summary>
        [JsonProperty("spacing")]
        public float Spacing { get => Get<float>("spacing"); set => Set("spacing", value); }
        /// <summary>
        /// Sets if maximum and minimum value is to be used or a custom setting
        /// </summary>
        [JsonProperty("autoMinMax")]
        public bool AutoMinMax { get => Get<bool>("autoMinMax"); set => Set("autoMinMax", value); }
        /// <summary>
        /// Sets auto min/max minMax nodes to minimum data range
        /// <br>  - None (custom data values will be computed)</br>
        /// <br>  - Min (set as chart baseline)</br>
        /// <br>  - Max </br>
        /// <br>  - MinMax (set as start/end axis position)</br>
        /// <br>  - MaxMin </br>
        /// <br>  - MinMin</br>
        /// <br>  - MaxMax</br>
        /// </summary>
        [JsonProperty("minMax")]
        public MeasureAxisMinMax MinMax { get => Get<MeasureAxisMinMax>("minMax"); set => Set("minMax", value); }
        /// <summary>
        /// Sets minimum length of chart, autoMinMax must be set to false
        /// </summary>
        [JsonProperty("min")]
        public ValueExpressionContainer Min { get => Get<ValueExpressionContainer>("min"); set => Set("min", value); }
        /// <summary>
        /// Sets maxmimum length of chart, autoMinMax to must false
        /// </summary>
        [JsonProperty("max")]
        public ValueExpressionContainer Max { get => Get<ValueExpressionContainer>("max"); set => Set("max", value); }

        public MeasureAxis()
        {
            Set("show", MeasureAxisShow.All);
            Set("dock", MeasureAxisDock.Near);
            // Spacing 1 is the unscaled 100% point of the 40% to 200% range, for example 0.4 gives
            // 40% and 2 gives 200%. Only the first y-axis added uses it.
            Set("spacing", 1f);
            Set("autoMinMax", true);
            // The default minMax mode is Min, so an auto-scaled axis keeps a baseline as its
            // minimum.
            Set("minMax", MeasureAxisMinMax.Min);
            // Min 0 and max 10 are only placeholders for custom bounds. With autoMinMax true by
            // default they apply only after AutoMinMax is set to false.
            Set("min", new ValueExpressionContainer(0));
            Set("max", new ValueExpressionContainer(10));
        }
    }

    public class PaletteObject : AbstractStructure, IPaletteObject
    {
        /// <summary>
        /// Sets position in palette
        /// </summary>
        [JsonProperty("index")]
        public int Index { get => Get<int>("index"); set => Set("index", value); }
        /// <summary>
        /// Sets color in HEX(recommended) or RGB
        /// </summary>
        [JsonProperty("color")]
        public string Color { get => Get<string>("color"); set => Set("color", value); }

        public PaletteObject()
        {
            // A new PaletteObject starts at index 6, the Qualitative position on the reference
            // line color scale. Color is left unset, so it stays whatever AbstractStructure
            // returns for a key that was never set.
            Set("index", 6);
        }
    }

    public class PiechartDataPoint : AbstractStructure, IPiechartDataPoint
    {
        /// <summary>
        /// Sets auto or manual mode   
        /// </summary>
        [JsonProperty("auto")]
        public bool Auto { get => Get<bool>("auto"); set => Set("auto", value); }
        /// <summary>
        /// Sets LabelMode
        /// <br>  - Share</br>
        /// <br>  - None</br>
        /// <br>  - Label</br>
        /// <br>  - Value</br>
        /// </summary>
        [JsonProperty("labelMode")]
        public PiechartDataPointLabelMode LabelMode { get => Get<PiechartDataPointLabelMode>("labelMode"); set => Set("labelMode", value); }

        /// <summary>
        /// A new pie chart data point starts in auto mode and labels each slice with its share.
        /// </summary>
        public PiechartDataPoint()
        {
            Set("auto", true);
            Set("labelMode", PiechartDataPointLabelMode.Share);
        }
    }

    public class PiechartDonut : AbstractStructure, IPiechartDonut
    {
        /// <summary>
        /// Sets donut style
        /// </summary>
        [JsonProperty("showAsDonut")]
        public bool ShowAsDonut { get => Get<bool>("showAsDonut"); set => Set("showAsDonut", value); }

        /// <summary>
        /// A pie chart draws as a full pie unless ShowAsDonut is set to true.
        /// </summary>
        public PiechartDonut()
        {
            Set("showAsDonut", false);
        }
    }
    public class ReferenceLine : AbstractStructure, IReferenceLine
    {
        /// <summary>
        /// Sets value to show reference line or not
        /// </summary>
        [JsonProperty("show")]
        public bool Show { get => Get<bool>("show"); set => Set("show", value); }
        /// <summary>
        /// Sets the Reference Line label
        /// </summary>
        [JsonProperty("label")]
        public string Label { get => Get<string>("label"); set => Set("label", value); }
        /// <summary>
        /// Sets color as integer on a 0-10 basis
        ///    None = 9,
        ///    Main = 0,
        ///    BlackAndWhite = 1,
        ///    SemanticGBR = 2,
        ///    Sequential = 3,
        ///    Others = 4,
        ///    GreenAndRed = 5,
        ///    Qualitative = 6,
        ///    ColorsBlind = 7,
        ///    Full = 8,
        ///    LightWithDarker = 10
        /// </summary>
        [JsonProperty("color")]
        public int Color { get => Get<int>("color"); set => Set("color", value); }
        /// <summary>
        /// Sets the palette color object to be automatically set from color
        /// </summary>
        [JsonProperty("paletteColor")]
        public PaletteObject PaletteColor { get => Get<PaletteObject>("paletteColor"); set => Set("paletteColor", value); }
        /// <summary>
        /// Sets the Reference Line expression/label
        /// </summary>
        [JsonProperty("refLineExpr")]
        public ReferenceLineExpression RefLineExpr { get => Get<ReferenceLineExpression>("refLineExpr"); set => Set("refLineExpr", value); }

        public ReferenceLine()
        {
            Set("show", true);
            Set("label", "");
            // The default color index 3 is Sequential on the 0-10 scale listed above. That scale
            // is not in numeric order: None is 9 and LightWithDarker is 10.
            Set("color", 3);
            // Each ReferenceLine builds its own PaletteObject and ReferenceLineExpression. Two
            // lines therefore never share a nested object, and editing one line's palette or
            // expression leaves the others as they were.
            Set("paletteColor", new PaletteObject());
            Set("refLineExpr", new ReferenceLineExpression());
        }
    }

    public class ReferenceLineExpression : AbstractStructure, IReferenceLineExpression
    {
        /// <summary>
        /// Sets the Reference Line label in expression format
        /// </summary>
        [JsonProperty("label")]
        public StringExpressionContainer Label { get => Get<StringExpressionContainer>("label"); set => Set("label", value); }
        /// <summary>
        /// Sets the Reference Line value in expression format
        /// </summary>
        [JsonProperty("value")]
        public ValueExpressionContainer Value { get => Get<ValueExpressionContainer>("value"); set => Set("value", value); }
        /// <summary>
        /// Sets the Client ID
        /// </summary>
        [JsonProperty("cId")]
        public string CId { get => Get<string>("cId"); set => Set("cId", value); }

        public ReferenceLineExpression()
        {
            // The default label is the text "0" and the default value is 0, so a new reference
            // line is labelled with the value it draws at until either is changed.
            Set("label", new StringExpressionContainer("0"));
            Set("value", new ValueExpressionContainer(0));
            Set("cId", "");
            // The cId is set twice. The empty string from the line above is overwritten at once by
            // ClientExtension.GetCid(), so each new expression carries its own client ID.
            Set("cId", ClientExtension.GetCid());
        }
    }

    public class ReferenceLinesContainer : AbstractStructure, IReferenceLinesContainer
    {
        /// <summary>
        /// Sets a array of Reference Line 
        /// </summary>
        [JsonProperty("refLines")]
        public IEnumerable<ReferenceLine> RefLines { get => Get<IEnumerable<ReferenceLine>>("refLines"); set => Set("refLines", value); }

        public ReferenceLinesContainer()
        {
            // Starting from an empty sequence means a container serializes as an empty array of
            // reference lines, not null.
            Set("refLines", Enumerable.Empty<ReferenceLine>());
        }
    }

    public class ScatterplotDataPoint : AbstractStructure, IScatterplotDataPoint
    {
        /// <summary>
        /// Sets Scatterplot DataPoint sizing in pixles, applies when doing Proportion sizing
        /// </summary>
        [JsonProperty("bubbleSizes")]
        public int BubbleSizes { get => Get<int>("bubbleSizes"); set => Set("bubbleSizes", value); }
        /// <summary>
        /// Sets Scatterplot DataPoint size lower and upper limits, applies when doing Size sizing
        /// </summary>
        [JsonProperty("rangeBubbleSizes")]
        public IEnumerable<int> RangeBubbleSizes { get => Get<IEnumerable<int>>("rangeBubbleSizes"); set => Set("rangeBubbleSizes", value); }

        public ScatterplotDataPoint()
        {
            Set("bubbleSizes", 5);
            // The default range is empty, so no size limits are sent until lower and upper bounds
            // are given. BubbleSizes defaults to 5 pixels for Proportion sizing.
            Set("rangeBubbleSizes", Enumerable.Empty<int>());
        }
    }

    public class ScatterplotLabels : AbstractStructure, IScatterplotLabels
    {
        /// <summary>
        /// Sets Scatterplot labels when points overlap
        /// <br>  - None</br>
        /// <br>  - Auto</br>
        /// <br>  - All</br>
        /// </summary>
        [JsonProperty("mode")]
        public int Mode { get => Get<int>("mode"); set => Set("mode", value); }

        public ScatterplotLabels()
        {
            // The mode is stored as a plain int, not an enum. The value 1 is the second entry in
            // the list above, Auto.
            Set("mode", 1);
        }
    }

    public class ScatterplotReferenceLines : AbstractStructure, IScatterplotReferenceLines
    {
        /// <summary>
        /// Sets array of Scatterplot y-axis Reference Line 
        /// </summary>
        [JsonProperty("refLinesX")]
        public IEnumerable<ReferenceLine> RefLinesX { get => Get<IEnumerable<ReferenceLine>>("refLinesX"); set => Set("refLinesX", value); }
        /// <summary>
        /// Sets array of Scatterplot x-axis Reference Line 
        /// </summary>
        [JsonProperty("refLinesY")]
        public IEnumerable<ReferenceLine> RefLinesY { get => Get<IEnumerable<ReferenceLine>>("refLinesY"); set => Set("refLinesY", value); }


        public ScatterplotReferenceLines()
        {
            // Both axis lists start empty and are independent, so lines can be added on either
            // axis alone.
            Set("refLinesX", Enumerable.Empty<ReferenceLine>());
            Set("refLinesY", Enumerable.Empty<ReferenceLine>());
        }
    }

    /// <summary>
    /// ScatterplotXAxis adds nothing of its own. It inherits every MeasureAxis default, so an
    /// x-axis starts with show All, dock Near and auto min/max.
    /// </summary>
    public class ScatterplotXAxis : MeasureAxis, IScatterplotXAxis { }

    /// <summary>
    /// ScatterplotYAxis also inherits all MeasureAxis defaults. A change to the MeasureAxis
    /// constructor changes both scatterplot axes as well.
    /// </summary>
    public class ScatterplotYAxis : MeasureAxis, IScatterplotYAxis { }

    public class TableMultiline : AbstractStructure, ITableMultiline
    {
        /// <summary>
        /// Sets if header is to be shown as multi lines or only single
        /// </summary>
        [JsonProperty("wrapTextInHeaders")]
        public bool WrapTextInHeaders { get => Get<bool>("wrapTextInHeaders"); set => Set("wrapTextInHeaders", value); }
        /// <summary>
        /// Sets if cell is to be shown as multiple lines or only single
        /// </summary>
        [JsonProperty("wrapTextInCells")]
        public bool WrapTextInCells { get => Get<bool>("wrapTextInCells"); set => Set("wrapTextInCells", value); }

        /// <summary>
        /// Text wraps in both headers and cells by default.
        /// </summary>
        public TableMultiline()
        {
            Set("wrapTextInHeaders", true);
            Set("wrapTextInCells", true);
        }
    }

    public class TableScrolling : AbstractStructure, ITableScrolling
    {
        /// <summary>
        /// Sets if first column is locked in view when scolling horizontally
        /// </summary>
        [JsonProperty("keepFirstColumnInView")]
        public bool KeepFirstColumnInView { get => Get<bool>("keepFirstColumnInView"); set => Set("keepFirstColumnInView", value); }

        /// <summary>
        /// The first column scrolls with the rest of the table unless KeepFirstColumnInView is set
        /// to true.
        /// </summary>
        public TableScrolling()
        {
            Set("keepFirstColumnInView", false);
        }
    }

    public class TableTotals : AbstractStructure, ITableTotals
    {
        /// <summary>
        /// Sets to be shown or not
        /// </summary>
        [JsonProperty("show")]
        public bool Show { get => Get<bool>("show"); set => Set("show", value); }
        /// <summary>
        /// Sets display position for totals
        /// <br>   - Top</br>
        /// <br>   - Bottom</br>
        /// <br>   - NoTotals</br>
        /// </summary>
        [JsonProperty("position")]
        public TableTotalsPosition Position { get => Get<TableTotalsPosition>("position"); set => Set("position", value); }
        /// <summary>
        /// Sets label when shown
        /// </summary>
        [JsonProperty("label")]
        public string Label { get => Get<string>("label"); set => Set("label", value); }


        public TableTotals()
        {
            Set("show", true);
            // Show is true by default but the position is NoTotals. With these defaults no totals
            // row is placed until Position is set to Top or Bottom.
            Set("position", TableTotalsPosition.NoTotals);
            // The default label "Totals" is only displayed once a totals row is positioned.
            Set("label", "Totals");
        }
    }
}
