/*
 * Stores linechart settings in a keyed store under their JSON names, through the inherited Get and
 * Set. The constructor seeds a default for every key. Each getter first checks ExtendsId: when it
 * holds non-blank text, the value is read from ExtendsObject's properties viewed as
 * LinechartProperties; otherwise it comes from this object's own store. Setters write only to the
 * local store. So while ExtendsId is set, a value just assigned is not what the getter returns; it
 * returns the extended object's value.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// The properties of the LinechartProperties class, which is the properties of a linechart.
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.LinechartLayout")]
    public class LinechartProperties : VisualizationBaseProperties, ILinechartProperties
    {
        /// <summary>
        /// Definition of the HyperCube, that is, the inline dimensions and measures.
        /// </summary>
        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef
        {
            // IsNullOrWhiteSpace treats null, empty and blank ExtendsId alike, so "  " reads the
            // local qHyperCubeDef while "abc" reads through ExtendsObject. The extended object's
            // getter runs this same check, so a chain of extended objects resolves to the first
            // one whose ExtendsId is blank.
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().HyperCubeDef : Get<VisualizationHyperCubeDef>("qHyperCubeDef"); }
            // This writes locally even when ExtendsId is set, so the getter above hides this value
            // until ExtendsId is cleared.
            set { Set<VisualizationHyperCubeDef>("qHyperCubeDef", value); }
        }

        /// <summary>
        /// Constructs the LinechartProperties class, which is the properties of a linechart visualization.
        /// </summary>
        public LinechartProperties()
        {
            // A fresh definition is stored here so a new, non-extending properties object returns
            // a non-null HyperCubeDef until a caller replaces it.
            Set<VisualizationHyperCubeDef>("qHyperCubeDef", new VisualizationHyperCubeDef());
            // The keys and defaults from here down match those the LinechartLayout constructor
            // seeds, so a freshly built layout and properties object start out alike.
            Set<ReferenceLinesContainer>("refLine", new ReferenceLinesContainer());
            Set<LinechartPropertiesLineType>("lineType", LinechartPropertiesLineType.Line);
            Set<bool>("stackedArea", false);
            Set<bool>("separateStacking", true);
            Set<bool>("preferContinuousAxis", true);
            // The literal 0 is stored as a float, the type the ScrollStartPos getter later asks
            // Get for.
            Set<float>("scrollStartPos", 0);
            Set<NullMode>("nullMode", NullMode.Gap);
            Set<LinechartDataPoint>("dataPoint", new LinechartDataPoint());
            Set<GridLines>("gridLine", new GridLines());
            Set<ColorMode>("color", new ColorMode());
            Set<Legend>("legend", new Legend());
            Set<DimensionAxis>("dimensionAxis", new DimensionAxis());
            // The measure axis default is the linechart subtype, which seeds its own logarithmic
            // flag as false.
            Set<LinechartMeasureAxis>("measureAxis", new LinechartMeasureAxis());
        }

        /// <summary>
        /// Reference lines for this linechart visualization.
        /// </summary>
        [JsonProperty("refLine")]
        public ReferenceLinesContainer RefLine
        {
            // This follows the same ExtendsId rule as HyperCubeDef. For reference types, the
            // object returned comes from ExtendsObject whenever ExtendsId is set.
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().RefLine : Get<ReferenceLinesContainer>("refLine"); }
            set { Set<ReferenceLinesContainer>("refLine", value); }
        }

        /// <summary>
        /// Type of line.
        /// </summary>
        [JsonProperty("lineType")]
        public LinechartPropertiesLineType LineType
        {
            // When ExtendsId is blank and nothing has been set, this returns the Line value seeded
            // by the constructor.
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().LineType : Get<LinechartPropertiesLineType>("lineType"); }
            set { Set<LinechartPropertiesLineType>("lineType", value); }
        }

        /// <summary>
        /// Determines whether the linechart is stacked or not.
        /// </summary>
        [JsonProperty("stackedArea")]
        public bool StackedArea
        {
            // When ExtendsId is blank, this returns false unless a caller has set it. The extended
            // object's flag takes over when ExtendsId is set.
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().StackedArea : Get<bool>("stackedArea"); }
            set { Set<bool>("stackedArea", value); }
        }

        /// <summary>
        /// Separate stacking.
        /// </summary>
        [JsonProperty("separateStacking")]
        public bool SeparateStacking
        {
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().SeparateStacking : Get<bool>("separateStacking"); }
            set { Set<bool>("separateStacking", value); }
        }

        /// <summary>
        /// Prefer continuous axis.
        /// </summary>
        [JsonProperty("preferContinuousAxis")]
        public bool PreferContinuousAxis
        {
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().PreferContinuousAxis : Get<bool>("preferContinuousAxis"); }
            set { Set<bool>("preferContinuousAxis", value); }
        }

        /// <summary>
        /// Scroll start position.
        /// </summary>
        [JsonProperty("scrollStartPos")]
        public float ScrollStartPos
        {
            // When ExtendsId is blank, this returns the 0 seeded by the constructor until it is
            // set.
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().ScrollStartPos : Get<float>("scrollStartPos"); }
            set { Set<float>("scrollStartPos", value); }
        }

        /// <summary>
        /// How to handle null values.
        /// </summary>
        [JsonProperty("nullMode")]
        public NullMode NullMode
        {
            // When ExtendsId is blank and nothing has been set, this returns Gap.
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().NullMode : Get<NullMode>("nullMode"); }
            set { Set<NullMode>("nullMode", value); }
        }

        /// <summary>
        /// Linechart data point mode.
        /// </summary>
        [JsonProperty("dataPoint")]
        public LinechartDataPoint DataPoint
        {
            // The same ExtendsId check decides whether the local data point settings or those of
            // ExtendsObject are returned.
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().DataPoint : Get<LinechartDataPoint>("dataPoint"); }
            set { Set<LinechartDataPoint>("dataPoint", value); }
        }

        /// <summary>
        /// The grid line.
        /// </summary>
        [JsonProperty("gridLine")]
        public GridLines GridLine
        {
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().GridLine : Get<GridLines>("gridLine"); }
            set { Set<GridLines>("gridLine", value); }
        }

        /// <summary>
        /// The color of the chart.
        /// </summary>
        [JsonProperty("color")]
        public ColorMode Color
        {
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().Color : Get<ColorMode>("color"); }
            set { Set<ColorMode>("color", value); }
        }

        /// <summary>
        /// legend. The position and style of the legend.
        /// </summary>
        [JsonProperty("legend")]
        public Legend Legend
        {
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().Legend : Get<Legend>("legend"); }
            set { Set<Legend>("legend", value); }
        }

        /// <summary>
        /// The dimension axis of the linechart.
        /// </summary>
        [JsonProperty("dimensionAxis")]
        public DimensionAxis DimensionAxis
        {
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().DimensionAxis : Get<DimensionAxis>("dimensionAxis"); }
            set { Set<DimensionAxis>("dimensionAxis", value); }
        }

        /// <summary>
        /// Defines measure axes.
        /// </summary>
        [JsonProperty("measureAxis")]
        public LinechartMeasureAxis MeasureAxis
        {
            // This is the last getter following the shared rule: non-blank ExtendsId defers to
            // ExtendsObject, blank reads the local measureAxis.
            get { return !string.IsNullOrWhiteSpace(ExtendsId) ? ExtendsObject.Properties.As<LinechartProperties>().MeasureAxis : Get<LinechartMeasureAxis>("measureAxis"); }
            // Like every setter here, this ignores ExtendsId and updates only the local value.
            set { Set<LinechartMeasureAxis>("measureAxis", value); }
        }
    }
}
