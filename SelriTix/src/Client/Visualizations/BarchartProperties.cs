/*
 * Property and layout models for a bar chart, both storing their values by key through Set and
 * Get. BarchartProperties seeds a default for every key, then reads each value either locally or,
 * when ExtendsId is set, from the linked ExtendsObject's properties viewed as BarchartProperties.
 * Setters always write locally. BarchartLayout seeds the same keys, except that it holds a
 * computed "qHyperCube" where the properties hold the "qHyperCubeDef" definition. It has no
 * ExtendsId branch.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using SelriTix.Client.Visualizations.Components;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// The PropertiesFor and LayoutFor attributes pair this class with BarchartLayout below.
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.BarchartLayout")]
    public class BarchartProperties
        : VisualizationBaseProperties, IBarchartProperties
    {
        /// <summary>
        /// Every key gets a value here, so a fresh instance returns objects and enum or number
        /// defaults rather than missing entries.
        /// </summary>
        public BarchartProperties()
        {
            Set<VisualizationHyperCubeDef>("qHyperCubeDef", new VisualizationHyperCubeDef());
            Set<ReferenceLinesContainer>("refLine", new ReferenceLinesContainer());
            Set<BarGrouping>("barGrouping", new BarGrouping());
            // Orientation defaults to Vertical, and the scroll start position defaults to 0.
            Set<Orientation>("orientation", Orientation.Vertical);
            Set<float>("scrollStartPos", 0);
            Set<GridLines>("gridLine", new GridLines());
            Set<BarchartDataPoint>("dataPoint", new BarchartDataPoint());
            Set<ColorMode>("color", new ColorMode());
            Set<Legend>("legend", new Legend());
            Set<DimensionAxis>("dimensionAxis", new DimensionAxis());
            Set<MeasureAxis>("measureAxis", new MeasureAxis());
            // Continuous axes are preferred by default.
            Set<bool>("preferContinuousAxis", true);
        }

        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef
        {
            // The choice depends only on ExtendsId. For null, "", or "  ", IsNullOrWhiteSpace is
            // true and the local "qHyperCubeDef" is returned. For any other text, the value comes
            // from the linked object's properties, which follow the same rule if they are linked
            // in turn.
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<VisualizationHyperCubeDef>("qHyperCubeDef") : ExtendsObject.Properties.As<BarchartProperties>().HyperCubeDef; }
            // The write goes to the local key even when ExtendsId is set, so the getter keeps
            // returning the linked value until ExtendsId is cleared.
            set { Set("qHyperCubeDef", value); }
        }

        [JsonProperty("refLine")]
        public ReferenceLinesContainer RefLine
        {
            // Reference lines follow the same local-or-linked rule as the hypercube definition.
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<ReferenceLinesContainer>("refLine") : ExtendsObject.Properties.As<BarchartProperties>().RefLine; }
            set { Set("refLine", value); }
        }

        [JsonProperty("barGrouping")]
        public BarGrouping BarGrouping
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<BarGrouping>("barGrouping") : ExtendsObject.Properties.As<BarchartProperties>().BarGrouping; }
            set { Set("barGrouping", value); }
        }

        [JsonProperty("orientation")]
        public Orientation Orientation
        {
            // The Vertical default only shows while the object is unlinked; once linked, the
            // linked object's orientation is returned.
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<Orientation>("orientation") : ExtendsObject.Properties.As<BarchartProperties>().Orientation; }
            set { Set("orientation", value); }
        }

        [JsonProperty("scrollStartPos")]
        public float ScrollStartPos
        {
            // The float comes from the linked object when ExtendsId has non-whitespace text;
            // otherwise the local value, which starts at 0, is returned.
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<float>("scrollStartPos") : ExtendsObject.Properties.As<BarchartProperties>().ScrollStartPos; }
            set { Set("scrollStartPos", value); }
        }

        [JsonProperty("gridLine")]
        public GridLines GridLine
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<GridLines>("gridLine") : ExtendsObject.Properties.As<BarchartProperties>().GridLine; }
            set { Set("gridLine", value); }
        }

        [JsonProperty("dataPoint")]
        public BarchartDataPoint DataPoint
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<BarchartDataPoint>("dataPoint") : ExtendsObject.Properties.As<BarchartProperties>().DataPoint; }
            set { Set("dataPoint", value); }
        }

        [JsonProperty("color")]
        public ColorMode Color
        {
            // Color, legend and the axes below read through the link in the same way, so changing
            // them on a linked object has no visible effect through these getters.
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<ColorMode>("color") : ExtendsObject.Properties.As<BarchartProperties>().Color; }
            set { Set("color", value); }
        }

        [JsonProperty("legend")]
        public Legend Legend
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<Legend>("legend") : ExtendsObject.Properties.As<BarchartProperties>().Legend; }
            set { Set("legend", value); }
        }

        [JsonProperty("dimensionAxis")]
        public DimensionAxis DimensionAxis
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<DimensionAxis>("dimensionAxis") : ExtendsObject.Properties.As<BarchartProperties>().DimensionAxis; }
            set { Set("dimensionAxis", value); }
        }

        [JsonProperty("measureAxis")]
        public MeasureAxis MeasureAxis
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<MeasureAxis>("measureAxis") : ExtendsObject.Properties.As<BarchartProperties>().MeasureAxis; }
            set { Set("measureAxis", value); }
        }

        [JsonProperty("preferContinuousAxis")]
        public bool PreferContinuousAxis
        {
            // A linked object reports the linked chart's preference, even if true was set locally.
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<bool>("preferContinuousAxis") : ExtendsObject.Properties.As<BarchartProperties>().PreferContinuousAxis; }
            set { Set("preferContinuousAxis", value); }
        }
    }

    /// <summary>
    /// The layout reads only its own keys. It has no ExtendsId check, so its values come straight
    /// from whatever was deserialized or set on it.
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.BarchartProperties")]
    public class BarchartLayout : VisualizationBaseLayout, IBarchartLayout
    {
        public BarchartLayout()
        {
            Set<ReferenceLinesContainer>("refLine", new ReferenceLinesContainer());
            Set<BarGrouping>("barGrouping", new BarGrouping());
            Set<Orientation>("orientation", Orientation.Vertical);
            Set<float>("scrollStartPos", 0);
            Set<GridLines>("gridLine", new GridLines());
            Set<BarchartDataPoint>("dataPoint", new BarchartDataPoint());
            Set<ColorMode>("color", new ColorMode());
            Set<Legend>("legend", new Legend());
            Set<DimensionAxis>("dimensionAxis", new DimensionAxis());
            Set<MeasureAxis>("measureAxis", new MeasureAxis());
            Set<bool>("preferContinuousAxis", true);
            // The layout seeds "qHyperCube" in place of the properties' "qHyperCubeDef".
            Set<VisualizationHyperCube>("qHyperCube", new VisualizationHyperCube());
        }

        [JsonProperty("qHyperCube")]
        public VisualizationHyperCube HyperCube
        {
            // This is the hypercube held in the layout, as opposed to the definition held in
            // BarchartProperties.HyperCubeDef.
            get { return Get<VisualizationHyperCube>("qHyperCube"); }
            set { Set("qHyperCube", value); }
        }

        [JsonProperty("refLine")]
        public ReferenceLinesContainer RefLine
        {
            get { return Get<ReferenceLinesContainer>("refLine"); }
            set { Set("refLine", value); }
        }

        [JsonProperty("barGrouping")]
        public BarGrouping BarGrouping
        {
            get { return Get<BarGrouping>("barGrouping"); }
            set { Set("barGrouping", value); }
        }

        [JsonProperty("orientation")]
        public Orientation Orientation
        {
            get { return Get<Orientation>("orientation"); }
            set { Set("orientation", value); }
        }

        [JsonProperty("scrollStartPos")]
        public float ScrollStartPos
        {
            get { return Get<float>("scrollStartPos"); }
            set { Set("scrollStartPos", value); }
        }

        [JsonProperty("gridLine")]
        public GridLines GridLine
        {
            get { return Get<GridLines>("gridLine"); }
            set { Set("gridLine", value); }
        }

        [JsonProperty("dataPoint")]
        public BarchartDataPoint DataPoint
        {
            get { return Get<BarchartDataPoint>("dataPoint"); }
            set { Set("dataPoint", value); }
        }

        [JsonProperty("color")]
        public ColorMode Color
        {
            get { return Get<ColorMode>("color"); }
            set { Set("color", value); }
        }

        [JsonProperty("legend")]
        public Legend Legend
        {
            get { return Get<Legend>("legend"); }
            set { Set("legend", value); }
        }

        [JsonProperty("dimensionAxis")]
        public DimensionAxis DimensionAxis
        {
            get { return Get<DimensionAxis>("dimensionAxis"); }
            set { Set("dimensionAxis", value); }
        }

        [JsonProperty("measureAxis")]
        public MeasureAxis MeasureAxis
        {
            get { return Get<MeasureAxis>("measureAxis"); }
            set { Set("measureAxis", value); }
        }

        [JsonProperty("preferContinuousAxis")]
        public bool PreferContinuousAxis
        {
            get { return Get<bool>("preferContinuousAxis"); }
            set { Set("preferContinuousAxis", value); }
        }
    }
}
