/*
 * Holds the editable properties of a distribution plot, paired with DistributionplotLayout by the
 * PropertiesFor attribute. Every getter first checks ExtendsId. When ExtendsId is null, empty or
 * whitespace, the value comes from this object's own store. Otherwise the getter returns the same
 * property of the extended object's properties, viewed as DistributionplotProperties. Setters
 * always write the local store, and the constructor seeds each key, including the hypercube
 * definition, with a default.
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
    /// Distributionplot properties class.
    /// </summary>
    [PropertiesFor(typeof(DistributionplotLayout))]
    public class DistributionplotProperties : VisualizationBaseProperties, IDistributionplotProperties
    {
        /// <summary>
        /// No. of dimensions and measures.
        /// </summary>
        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef
        {
            // For an ExtendsId of null, "" or "   ", IsNullOrWhiteSpace is true and the local
            // qHyperCubeDef is returned. For any other text the call goes to ExtendsObject and
            // reaches this same getter there. A chain of extended objects is therefore followed
            // link by link, and the value comes from the first object whose ExtendsId is blank.
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<VisualizationHyperCubeDef>("qHyperCubeDef") : ExtendsObject.Properties.As<DistributionplotProperties>().HyperCubeDef; }
            // The setter does not look at ExtendsId. While ExtendsId is non-blank, a value written
            // here goes into the local store, but the getter above keeps returning the extended
            // object's value.
            set { Set("qHyperCubeDef", value); }
        }

        /// <summary>
        /// Dimension axsis.
        /// </summary>
        [JsonProperty("dimensionAxis")]
        public DimensionAxis DimensionAxis
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<DimensionAxis>("dimensionAxis") : ExtendsObject.Properties.As<DistributionplotProperties>().DimensionAxis; }
            set { Set("dimensionAxis", value); }
        }

        /// <summary>
        /// Measure axsis.
        /// </summary>
        [JsonProperty("measureAxis")]
        public MeasureAxis MeasureAxis
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<MeasureAxis>("measureAxis") : ExtendsObject.Properties.As<DistributionplotProperties>().MeasureAxis; }
            set { Set("measureAxis", value); }
        }

        /// <summary>
        /// Grid lines.
        /// </summary>
        [JsonProperty("gridlines")]
        public GridLines Gridlines
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<GridLines>("gridlines") : ExtendsObject.Properties.As<DistributionplotProperties>().Gridlines; }
            set { Set("gridlines", value); }
        }

        /// <summary>
        /// Orientation.
        /// </summary>
        [JsonProperty("orientation")]
        public Orientation Orientation
        {
            // Orientation follows the same rule. With a non-blank ExtendsId, the enum value is
            // read from the extended object, and the local Vertical default is not returned.
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<Orientation>("orientation") : ExtendsObject.Properties.As<DistributionplotProperties>().Orientation; }
            set { Set("orientation", value); }
        }

        /// <summary>
        /// Reference lines.
        /// </summary>
        [JsonProperty("refLine")]
        public ReferenceLinesContainer RefLine
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<ReferenceLinesContainer>("refLine") : ExtendsObject.Properties.As<DistributionplotProperties>().RefLine; }
            set { Set("refLine", value); }
        }

        /// <summary>
        /// Presentation settings.
        /// </summary>
        [JsonProperty("presentation")]
        public PresentationSettings Presentation
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<PresentationSettings>("presentation") : ExtendsObject.Properties.As<DistributionplotProperties>().Presentation; }
            set { Set("presentation", value); }
        }

        /// <summary>
        /// Color settings.
        /// </summary>
        [JsonProperty("color")]
        public ColorSettings Color
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<ColorSettings>("color") : ExtendsObject.Properties.As<DistributionplotProperties>().Color; }
            set { Set("color", value); }
        }

        /// <summary>
        /// Sort setteings.
        /// </summary>
        [JsonProperty("sorting")]
        public SortSettings Sorting
        {
            get { return string.IsNullOrWhiteSpace(ExtendsId) ? Get<SortSettings>("sorting") : ExtendsObject.Properties.As<DistributionplotProperties>().Sorting; }
            set { Set("sorting", value); }
        }

        #region constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public DistributionplotProperties()
        {
            // Because every key is seeded, an object that extends nothing returns these defaults
            // from each getter until they are replaced. For an extending object the defaults stay
            // in the store, but the getters do not return them.
            Set("qHyperCubeDef", new VisualizationHyperCubeDef());
            Set("dimensionAxis", new DimensionAxis());
            Set("measureAxis", new MeasureAxis());
            Set("gridlines", new GridLines());
            Set("orientation", Orientation.Vertical);
            Set("refLine", new ReferenceLinesContainer());
            Set("presentation", new PresentationSettings());
            Set("color", new ColorSettings());
            Set("sorting", new SortSettings());
        }
        #endregion

    }
}
