/*
 * Holds the layout of a distribution plot as a set of JSON-named entries. Each property reads and
 * writes its value through the base Get and Set, under the same key that its JsonProperty
 * attribute names. The LayoutFor attribute pairs this type with DistributionplotProperties. This
 * layout mirrors those keys, except that the hypercube appears here as qHyperCube rather than
 * qHyperCubeDef. The constructor fills every key with a default, so a fresh layout carries values
 * before any response is read.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.BoxplotComponents;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Client.Visualizations.DistributionplotComponents;
using SelriTix.Client.Visualizations.Picasso;
using SelriTix.Engine;
using DimensionAxis = SelriTix.Client.Visualizations.Picasso.DimensionAxis;
using MeasureAxis = SelriTix.Client.Visualizations.Picasso.MeasureAxis;
using GridLines = SelriTix.Client.Visualizations.Picasso.GridLines;

#nullable enable

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Distributionplot layout class.
    /// </summary>
    [LayoutFor(typeof(DistributionplotProperties))]
    public class DistributionplotLayout : VisualizationBaseLayout, IDistributionplotLayout
    {
        /// <summary>
        /// Dimension axsis.
        /// </summary>
        [JsonProperty("dimensionAxis")]
        public DimensionAxis DimensionAxis
        {
            // Each property repeats one key string three times: in the attribute, in Get and in
            // Set. Keep the three identical so the JSON name and the stored entry stay the same.
            get { return Get<DimensionAxis>("dimensionAxis"); }
            set { Set("dimensionAxis", value); }
        }

        /// <summary>
        /// Measure axsis.
        /// </summary>
        [JsonProperty("measureAxis")]
        public MeasureAxis MeasureAxis
        {
            get { return Get<MeasureAxis>("measureAxis"); }
            set { Set("measureAxis", value); }
        }

        /// <summary>
        /// Grid lines.
        /// </summary>
        [JsonProperty("gridlines")]
        public GridLines Gridlines
        {
            get { return Get<GridLines>("gridlines"); }
            set { Set("gridlines", value); }
        }

        /// <summary>
        /// Orientation.
        /// </summary>
        [JsonProperty("orientation")]
        public Orientation Orientation
        {
            // Orientation is an enum value, not an object, so its default is the member Vertical
            // rather than a new instance.
            get { return Get<Orientation>("orientation"); }
            set { Set("orientation", value); }
        }

        /// <summary>
        /// Reference lines.
        /// </summary>
        [JsonProperty("refLine")]
        public ReferenceLinesContainer RefLine
        {
            get { return Get<ReferenceLinesContainer>("refLine"); }
            set { Set("refLine", value); }
        }

        /// <summary>
        /// Presentation settings.
        /// </summary>
        [JsonProperty("presentation")]
        public PresentationSettings Presentation
        {
            get { return Get<PresentationSettings>("presentation"); }
            set { Set("presentation", value); }
        }

        /// <summary>
        /// Color settings.
        /// </summary>
        [JsonProperty("color")]
        public ColorSettings Color
        {
            get { return Get<ColorSettings>("color"); }
            set { Set("color", value); }
        }

        /// <summary>
        /// Sort settings.
        /// </summary>
        [JsonProperty("sorting")]
        public SortSettings Sorting
        {
            get { return Get<SortSettings>("sorting"); }
            set { Set("sorting", value); }
        }

        /// <summary>
        /// No. of dimensions and measures.
        /// </summary>
        [JsonProperty("qHyperCube")]
        public VisualizationHyperCube HyperCube
        {
            // The layout stores the hypercube under qHyperCube, while the properties class stores
            // the definition under qHyperCubeDef. Code copying between the two classes cannot
            // match these entries by key alone.
            get { return Get<VisualizationHyperCube>("qHyperCube"); }
            set { Set("qHyperCube", value); }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public DistributionplotLayout()
        {
            // Each default is a new instance created per layout, so two fresh layouts start with
            // separate axis, grid, reference line, presentation, color, sorting and hypercube
            // objects. The order of these calls does not matter because each one writes a distinct
            // key.
            Set("dimensionAxis", new DimensionAxis());
            Set("measureAxis", new MeasureAxis());
            Set("gridlines", new GridLines());
            Set("orientation", Orientation.Vertical);
            Set("refLine", new ReferenceLinesContainer());
            Set("presentation", new PresentationSettings());
            Set("color", new ColorSettings());
            Set("sorting", new SortSettings());
            Set("qHyperCube", new VisualizationHyperCube());
        }
    }
}
