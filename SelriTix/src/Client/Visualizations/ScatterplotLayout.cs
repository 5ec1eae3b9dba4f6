/*
 * Holds a scatterplot chart's layout as a set of named entries. Each entry is exposed as a typed
 * property whose JSON name matches the key it reads and writes through the base Get and Set. The
 * constructor fills all eleven keys with a default object or value, so a new layout already has
 * every entry set. Unlike ScatterplotProperties, it holds the computed qHyperCube rather than a
 * hypercube definition.
 */
using Newtonsoft.Json;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Pairs this layout with its properties type by full type name. The compiler does not check
    /// this string, so renaming ScatterplotProperties means editing it here too.
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.ScatterplotProperties")]
    public class ScatterplotLayout : VisualizationBaseLayout, IScatterplotLayout
    {
        [JsonProperty("refLine")]
        public ScatterplotReferenceLines RefLine
        {
            get => Get<ScatterplotReferenceLines>("refLine");
            set => Set("refLine", value);
        }

        [JsonProperty("dataPoint")]
        public ScatterplotDataPoint DataPoint
        {
            get => Get<ScatterplotDataPoint>("dataPoint");
            set => Set("dataPoint", value);
        }

        [JsonProperty("labels")]
        public ScatterplotLabels Labels
        {
            get => Get<ScatterplotLabels>("labels");
            set => Set("labels", value);
        }

        [JsonProperty("gridLine")]
        public GridLines GridLine
        {
            get => Get<GridLines>("gridLine");
            set => Set("gridLine", value);
        }

        [JsonProperty("compressionResolution")]
        public int CompressionResolution
        {
            get => Get<int>("compressionResolution");
            set => Set("compressionResolution", value);
        }

        [JsonProperty("color")]
        public ColorMode Color
        {
            get => Get<ColorMode>("color");
            set => Set("color", value);
        }

        [JsonProperty("legend")]
        public Legend Legend
        {
            get => Get<Legend>("legend");
            set => Set("legend", value);
        }

        [JsonProperty("xAxis")]
        public ScatterplotXAxis XAxis
        {
            get => Get<ScatterplotXAxis>("xAxis");
            set => Set("xAxis", value);
        }

        [JsonProperty("yAxis")]
        public ScatterplotYAxis YAxis
        {
            get => Get<ScatterplotYAxis>("yAxis");
            set => Set("yAxis", value);
        }

        [JsonProperty("navigation")]
        public bool Navigation
        {
            get => Get<bool>("navigation");
            set => Set("navigation", value);
        }

        /// <summary>
        /// The key is qHyperCube while the property is HyperCube, so the JSON name, the store key
        /// and the Set call in the constructor must change together.
        /// </summary>
        [JsonProperty("qHyperCube")]
        public VisualizationHyperCube HyperCube
        {
            get => Get<VisualizationHyperCube>("qHyperCube");
            set => Set("qHyperCube", value);
        }

        /// <summary>
        /// Each Set here uses the same key string as the matching property getter; a mismatch in
        /// either place would leave a getter reading a key the constructor never filled.
        /// </summary>
        public ScatterplotLayout()
        {
            Set("refLine", new ScatterplotReferenceLines());
            Set("dataPoint", new ScatterplotDataPoint());
            Set("labels", new ScatterplotLabels());
            Set("gridLine", new GridLines());
            // The only numeric default, kept equal to the 5 that ScatterplotProperties sets.
            Set("compressionResolution", 5);
            Set("color", new ColorMode());
            Set("legend", new Legend());
            Set("xAxis", new ScatterplotXAxis());
            Set("yAxis", new ScatterplotYAxis());
            Set("navigation", false);
            Set("qHyperCube", new VisualizationHyperCube());
        }
    }
}
