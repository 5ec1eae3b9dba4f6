/*
 * Defines a histogram chart object together with its typed layout and properties. The chart class
 * registers itself under the "histogram" subtype. It turns engine responses into HistogramLayout
 * and HistogramProperties by overriding the base deserialization hooks, and it exposes typed
 * wrappers over the base async calls. The layout and properties classes keep their settings in the
 * inherited Get/Set store, each keyed by its JSON name. Property getters defer to the extended
 * object whenever ExtendsId is non-blank.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Client.Visualizations.DistributionplotComponents;
using SelriTix.Client.Visualizations.HistogramComponents;
using SelriTix.Client.Visualizations.Picasso;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using DimensionAxis = SelriTix.Client.Visualizations.Picasso.DimensionAxis;
using MeasureAxis = SelriTix.Client.Visualizations.HistogramComponents.MeasureAxis;
using GridLines = SelriTix.Client.Visualizations.Picasso.GridLines;

namespace SelriTix.Client.Visualizations
{
    public class Histogram : VisualizationBase, IHistogram
    {
        /// <summary>
        /// Backing field for the lazily built pager. It stays null until HyperCubePager is first
        /// read.
        /// </summary>
        private HyperCubePager _hyperCubePager;

        /// <summary>
        /// Hides the base member and casts it, so this throws InvalidCastException if the base
        /// holds another properties type.
        /// </summary>
        public new HistogramProperties Properties { get => (HistogramProperties)base.Properties; set => base.Properties = value; }

        public new HistogramLayout Layout => (HistogramLayout)base.Layout;

        /// <summary>
        /// Builds the pager on first access for the "/qHyperCubeDef" path, then returns the cached
        /// instance on later reads.
        /// </summary>
        public HyperCubePager HyperCubePager => _hyperCubePager ?? (_hyperCubePager = GetHyperCubePager("/qHyperCubeDef"));

        /// <summary>
        /// The static constructor runs before the type is first used, which registers Histogram for
        /// the "histogram" subtype.
        /// </summary>
        static Histogram() => QixClassBase.RegisterQixSubTypeInternal<Histogram>("histogram");
        public Histogram(int handle) : base(handle) { }

        /// <summary>
        /// Each continuation casts task.Result. If the base task faulted, reading Result rethrows,
        /// so the returned task faults as well.
        /// </summary>
        public new Task<HistogramProperties> GetPropertiesAsync() => base.GetPropertiesAsync().ContinueWith(task => (HistogramProperties)task.Result);
        public new Task<HistogramLayout> GetLayoutAsync() => base.GetLayoutAsync().ContinueWith(task => (HistogramLayout)task.Result);

        /// <summary>
        /// These overrides make the base request path deserialize into the histogram-specific
        /// classes instead of the generic ones.
        /// </summary>
        protected override GenericObjectLayout OnGetLayoutAsync(Response response) => OnGetLayoutAsync<HistogramLayout>(response);
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response) => OnGetPropertiesAsync<HistogramProperties>(response);
        private bool _disposed;

        /// <summary>
        /// The _disposed flag makes base.Dispose run at most once, even if Dispose is called
        /// repeatedly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed) { _disposed = true; base.Dispose(disposing); }
        }

        /// <summary>
        /// Reads the "qReturn" member of the response as a Histogram.
        /// </summary>
        protected override GenericObject OnGetMasterObjectAsync(Response response) => response.Result<Histogram>("qReturn");
    }

    /// <summary>
    /// Layout counterpart of HistogramProperties. It holds the axes, gridlines, color, bins, data
    /// point and reference-line settings, plus the computed qHyperCube.
    /// </summary>
    [LayoutFor(typeof(HistogramProperties))]
    public class HistogramLayout : VisualizationBaseLayout, IHistogramLayout
    {
        [JsonProperty("dimensionAxis")]
        public DimensionAxis DimensionAxis { get => Get<DimensionAxis>("dimensionAxis"); set => Set("dimensionAxis", value); }

        [JsonProperty("measureAxis")]
        public MeasureAxis MeasureAxis { get => Get<MeasureAxis>("measureAxis"); set => Set("measureAxis", value); }

        [JsonProperty("gridlines")]
        public GridLines Gridlines { get => Get<GridLines>("gridlines"); set => Set("gridlines", value); }

        [JsonProperty("color")]
        public ColorSettings Color { get => Get<ColorSettings>("color"); set => Set("color", value); }

        [JsonProperty("bins")]
        public BinSettings Bins { get => Get<BinSettings>("bins"); set => Set("bins", value); }

        [JsonProperty("dataPoint")]
        public HistogramDataPoint DataPoint { get => Get<HistogramDataPoint>("dataPoint"); set => Set("dataPoint", value); }

        [JsonProperty("refLine")]
        public ReferenceLinesContainer RefLine { get => Get<ReferenceLinesContainer>("refLine"); set => Set("refLine", value); }

        [JsonProperty("qHyperCube")]
        public VisualizationHyperCube HyperCube { get => Get<VisualizationHyperCube>("qHyperCube"); set => Set("qHyperCube", value); }

        /// <summary>
        /// Fills every key with a fresh component so that no getter reads an unset entry.
        /// </summary>
        public HistogramLayout()
        {
            this.Set("dimensionAxis", new DimensionAxis());
            this.Set("measureAxis", new MeasureAxis());
            this.Set("gridlines", new GridLines());
            this.Set("color", new ColorSettings());
            this.Set("bins", new BinSettings());
            this.Set("dataPoint", new HistogramDataPoint());
            this.Set("refLine", new ReferenceLinesContainer());
            this.Set("qHyperCube", new VisualizationHyperCube());
        }
    }

    /// <summary>
    /// Editable histogram settings. Each getter returns the extended object's value when ExtendsId
    /// is non-blank and the local entry when it is blank.
    /// </summary>
    [PropertiesFor(typeof(HistogramLayout))]
    public class HistogramProperties : VisualizationBaseProperties, IHistogramProperties
    {
        /// <summary>
        /// The setter writes locally even while ExtendsId is set, so a value assigned in that state
        /// is not returned until ExtendsId becomes blank.
        /// </summary>
        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<VisualizationHyperCubeDef>("qHyperCubeDef") : ExtendsObject.Properties.As<HistogramProperties>().HyperCubeDef; set => Set("qHyperCubeDef", value); }

        [JsonProperty("dimensionAxis")]
        public DimensionAxis DimensionAxis { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<DimensionAxis>("dimensionAxis") : ExtendsObject.Properties.As<HistogramProperties>().DimensionAxis; set => Set("dimensionAxis", value); }

        [JsonProperty("measureAxis")]
        public MeasureAxis MeasureAxis { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<MeasureAxis>("measureAxis") : ExtendsObject.Properties.As<HistogramProperties>().MeasureAxis; set => Set("measureAxis", value); }

        [JsonProperty("gridlines")]
        public GridLines Gridlines { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<GridLines>("gridlines") : ExtendsObject.Properties.As<HistogramProperties>().Gridlines; set => Set("gridlines", value); }

        [JsonProperty("color")]
        public ColorSettings Color { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<ColorSettings>("color") : ExtendsObject.Properties.As<HistogramProperties>().Color; set => Set("color", value); }

        [JsonProperty("bins")]
        public BinSettings Bins { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<BinSettings>("bins") : ExtendsObject.Properties.As<HistogramProperties>().Bins; set => Set("bins", value); }

        [JsonProperty("dataPoint")]
        public HistogramDataPoint DataPoint { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<HistogramDataPoint>("dataPoint") : ExtendsObject.Properties.As<HistogramProperties>().DataPoint; set => Set("dataPoint", value); }

        [JsonProperty("refLine")]
        public ReferenceLinesContainer RefLine { get => string.IsNullOrWhiteSpace(ExtendsId) ? Get<ReferenceLinesContainer>("refLine") : ExtendsObject.Properties.As<HistogramProperties>().RefLine; set => Set("refLine", value); }

        /// <summary>
        /// Seeds qHyperCubeDef, which the layout does not carry, along with the same components as
        /// HistogramLayout.
        /// </summary>
        public HistogramProperties()
        {
            this.Set("qHyperCubeDef", new VisualizationHyperCubeDef());
            this.Set("dimensionAxis", new DimensionAxis());
            this.Set("measureAxis", new MeasureAxis());
            this.Set("gridlines", new GridLines());
            this.Set("color", new ColorSettings());
            this.Set("bins", new BinSettings());
            this.Set("dataPoint", new HistogramDataPoint());
            this.Set("refLine", new ReferenceLinesContainer());
        }
    }
}
