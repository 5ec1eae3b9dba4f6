/*
 * Describes a gauge visualization's state as two paired classes, one for the layout the engine
 * returns and one for the properties sent to it. Every property reads and writes through the
 * inherited Get/Set store, keyed by the same name as its JSON attribute. Both constructors fill
 * every key with a default, so a fresh object serializes completely before anything is assigned.
 * On the properties side, each getter looks up ExtendsId first and reads from the extended object
 * whenever one is named. The layout side always reads its own store.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// LayoutFor links this layout to GaugeProperties. It holds the same gauge settings plus the
    /// computed qHyperCube, which the properties class does not have.
    /// </summary>
    [LayoutFor(typeof(GaugeProperties))]
    public class GaugeLayout : VisualizationBaseLayout, IGaugeLayout
    {
        /// <summary>
        /// Each accessor passes the string key straight to Get/Set, so that key must match the
        /// JsonProperty name or reads and writes will go to different entries.
        /// </summary>
        [JsonProperty("refLine")]
        public ReferenceLinesContainer RefLine { get => Get<ReferenceLinesContainer>("refLine"); set => Set("refLine", value); }

        [JsonProperty("measureAxis")]
        public GaugeMeasureAxis MeasureAxis { get => Get<GaugeMeasureAxis>("measureAxis"); set => Set("measureAxis", value); }

        [JsonProperty("gaugetype")]
        public GaugePropertiesGaugetype Gaugetype { get => Get<GaugePropertiesGaugetype>("gaugetype"); set => Set("gaugetype", value); }

        [JsonProperty("autoOrientation")]
        public bool AutoOrientation { get => Get<bool>("autoOrientation"); set => Set("autoOrientation", value); }

        [JsonProperty("orientation")]
        public GaugePropertiesOrientation Orientation { get => Get<GaugePropertiesOrientation>("orientation"); set => Set("orientation", value); }

        [JsonProperty("angle")]
        public float Angle { get => Get<float>("angle"); set => Set("angle", value); }

        [JsonProperty("useSegments")]
        public bool UseSegments { get => Get<bool>("useSegments"); set => Set("useSegments", value); }

        [JsonProperty("progressColor")]
        public int ProgressColor { get => Get<int>("progressColor"); set => Set("progressColor", value); }

        [JsonProperty("paletteProgressColor")]
        public PaletteObject PaletteProgressColor { get => Get<PaletteObject>("paletteProgressColor"); set => Set("paletteProgressColor", value); }

        [JsonProperty("valueMode")]
        public GaugePropertiesValueMode ValueMode { get => Get<GaugePropertiesValueMode>("valueMode"); set => Set("valueMode", value); }

        [JsonProperty("maxSegments")]
        public int MaxSegments { get => Get<int>("maxSegments"); set => Set("maxSegments", value); }

        [JsonProperty("segmentInfo")]
        public GaugeSegmentInfo SegmentInfo { get => Get<GaugeSegmentInfo>("segmentInfo"); set => Set("segmentInfo", value); }

        [JsonProperty("disclaimerClosed")]
        public bool DisclaimerClosed { get => Get<bool>("disclaimerClosed"); set => Set("disclaimerClosed", value); }

        [JsonProperty("color")]
        public GaugeColorSettings Color { get => Get<GaugeColorSettings>("color"); set => Set("color", value); }

        [JsonProperty("qHyperCube")]
        public VisualizationHyperCube HyperCube { get => Get<VisualizationHyperCube>("qHyperCube"); set => Set("qHyperCube", value); }

        /// <summary>
        /// Seeds every key so that no getter reads an unset entry on a new layout. The scalar
        /// defaults match those in GaugeProperties' constructor, so keep both lists in step when
        /// changing one.
        /// </summary>
        public GaugeLayout()
        {
            this.Set("refLine", new ReferenceLinesContainer());
            this.Set("measureAxis", new GaugeMeasureAxis());
            this.Set("gaugetype", GaugePropertiesGaugetype.Radial);
            this.Set("autoOrientation", true);
            this.Set("orientation", GaugePropertiesOrientation.Horizontal);
            this.Set("angle", 0.7f);
            this.Set("useSegments", false);
            this.Set("progressColor", 3);
            this.Set("paletteProgressColor", new PaletteObject());
            this.Set("valueMode", GaugePropertiesValueMode.Absolute);
            this.Set("maxSegments", 6);
            this.Set("segmentInfo", new GaugeSegmentInfo());
            this.Set("disclaimerClosed", true);
            this.Set("color", new GaugeColorSettings());
            // Only the layout carries the hypercube result. The properties class holds
            // qHyperCubeDef instead.
            this.Set("qHyperCube", new VisualizationHyperCube());
        }
    }

    /// <summary>
    /// PropertiesFor links this class back to GaugeLayout. It carries the editable gauge settings
    /// and the hypercube definition.
    /// </summary>
    [PropertiesFor(typeof(GaugeLayout))]
    public class GaugeProperties : VisualizationBaseProperties, IGaugeProperties
    {
        /// <summary>
        /// The getter chooses its source from ExtendsId. If ExtendsId is null, empty or whitespace,
        /// it returns the local "qHyperCubeDef" entry. Otherwise it converts
        /// ExtendsObject.Properties to GaugeProperties and returns that object's value. For
        /// example, with ExtendsId "abc" the local entry is ignored on reads.
        /// </summary>
        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<VisualizationHyperCubeDef>("qHyperCubeDef") : ExtendsObject.Properties.As<GaugeProperties>().HyperCubeDef; set => Set("qHyperCubeDef", value); }

        /// <summary>
        /// The setter always writes locally. While ExtendsId is non-blank, the getter keeps
        /// returning the extended object's value instead of the one just set.
        /// </summary>
        [JsonProperty("refLine")]
        public ReferenceLinesContainer RefLine { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<ReferenceLinesContainer>("refLine") : ExtendsObject.Properties.As<GaugeProperties>().RefLine; set => Set("refLine", value); }

        [JsonProperty("measureAxis")]
        public GaugeMeasureAxis MeasureAxis { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<GaugeMeasureAxis>("measureAxis") : ExtendsObject.Properties.As<GaugeProperties>().MeasureAxis; set => Set("measureAxis", value); }

        [JsonProperty("gaugetype")]
        public GaugePropertiesGaugetype Gaugetype { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<GaugePropertiesGaugetype>("gaugetype") : ExtendsObject.Properties.As<GaugeProperties>().Gaugetype; set => Set("gaugetype", value); }

        [JsonProperty("autoOrientation")]
        public bool AutoOrientation { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<bool>("autoOrientation") : ExtendsObject.Properties.As<GaugeProperties>().AutoOrientation; set => Set("autoOrientation", value); }

        [JsonProperty("orientation")]
        public GaugePropertiesOrientation Orientation { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<GaugePropertiesOrientation>("orientation") : ExtendsObject.Properties.As<GaugeProperties>().Orientation; set => Set("orientation", value); }

        /// <summary>
        /// Scalar getters follow the same branch, so Angle returns the extended object's angle
        /// rather than the local default whenever ExtendsId is set.
        /// </summary>
        [JsonProperty("angle")]
        public float Angle { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<float>("angle") : ExtendsObject.Properties.As<GaugeProperties>().Angle; set => Set("angle", value); }

        [JsonProperty("useSegments")]
        public bool UseSegments { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<bool>("useSegments") : ExtendsObject.Properties.As<GaugeProperties>().UseSegments; set => Set("useSegments", value); }

        [JsonProperty("progressColor")]
        public int ProgressColor { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<int>("progressColor") : ExtendsObject.Properties.As<GaugeProperties>().ProgressColor; set => Set("progressColor", value); }

        [JsonProperty("paletteProgressColor")]
        public PaletteObject PaletteProgressColor { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<PaletteObject>("paletteProgressColor") : ExtendsObject.Properties.As<GaugeProperties>().PaletteProgressColor; set => Set("paletteProgressColor", value); }

        [JsonProperty("valueMode")]
        public GaugePropertiesValueMode ValueMode { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<GaugePropertiesValueMode>("valueMode") : ExtendsObject.Properties.As<GaugeProperties>().ValueMode; set => Set("valueMode", value); }

        [JsonProperty("maxSegments")]
        public int MaxSegments { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<int>("maxSegments") : ExtendsObject.Properties.As<GaugeProperties>().MaxSegments; set => Set("maxSegments", value); }

        [JsonProperty("segmentInfo")]
        public GaugeSegmentInfo SegmentInfo { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<GaugeSegmentInfo>("segmentInfo") : ExtendsObject.Properties.As<GaugeProperties>().SegmentInfo; set => Set("segmentInfo", value); }

        [JsonProperty("disclaimerClosed")]
        public bool DisclaimerClosed { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<bool>("disclaimerClosed") : ExtendsObject.Properties.As<GaugeProperties>().DisclaimerClosed; set => Set("disclaimerClosed", value); }

        [JsonProperty("color")]
        public GaugeColorSettings Color { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<GaugeColorSettings>("color") : ExtendsObject.Properties.As<GaugeProperties>().Color; set => Set("color", value); }

        /// <summary>
        /// Unlike the layout, seeds qHyperCubeDef rather than qHyperCube. These local defaults only
        /// surface through the getters while ExtendsId is blank.
        /// </summary>
        public GaugeProperties()
        {
            this.Set("qHyperCubeDef", new VisualizationHyperCubeDef());
            this.Set("refLine", new ReferenceLinesContainer());
            this.Set("measureAxis", new GaugeMeasureAxis());
            this.Set("gaugetype", GaugePropertiesGaugetype.Radial);
            this.Set("autoOrientation", true);
            this.Set("orientation", GaugePropertiesOrientation.Horizontal);
            this.Set("angle", 0.7f);
            this.Set("useSegments", false);
            this.Set("progressColor", 3);
            this.Set("paletteProgressColor", new PaletteObject());
            this.Set("valueMode", GaugePropertiesValueMode.Absolute);
            this.Set("maxSegments", 6);
            this.Set("segmentInfo", new GaugeSegmentInfo());
            this.Set("disclaimerClosed", true);
            this.Set("color", new GaugeColorSettings());
        }
    }
}
