/*
 * Layout-side point layer, paired with PointLayerDef through LayoutFor, that extends Layer with
 * sizing, min/max and hypercube entries. Values are stored under their JSON keys via the inherited
 * Get and Set, and the constructor seeds each of them after Layer's defaults are in place.
 * Compared with PointLayerDef, customMin and customMax are plain doubles here, and the data sits
 * in qHyperCube rather than qHyperCubeDef.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.MapComponents
{
    [LayoutFor(typeof(PointLayerDef))]
    public class PointLayer : Layer, IPointLayer
    {
        #region Properties
        [JsonProperty("useSize")]
        public bool UseSize
        {
            get => this.Get<bool>("useSize");
            set => this.Set("useSize", value);
        }

        [JsonProperty("bubbleSizes")]
        public int BubbleSizes
        {
            get => this.Get<int>("bubbleSizes");
            set => this.Set("bubbleSizes", value);
        }

        [JsonProperty("rangeBubbleSizes")]
        public IEnumerable<int> RangeBubbleSizes
        {
            get => this.Get<IEnumerable<int>>("rangeBubbleSizes");
            set => this.Set("rangeBubbleSizes", value);
        }

        [JsonProperty("autoMinMax")]
        public bool AutoMinMax
        {
            get => this.Get<bool>("autoMinMax");
            set => this.Set("autoMinMax", value);
        }

        [JsonProperty("customMin")]
        public double CustomMin
        {
            get => this.Get<double>("customMin");
            set => this.Set("customMin", value);
        }

        [JsonProperty("customMax")]
        public double CustomMax
        {
            get => this.Get<double>("customMax");
            set => this.Set("customMax", value);
        }

        [JsonProperty("qHyperCube")]
        public VisualizationHyperCube HyperCube
        {
            get => this.Get<VisualizationHyperCube>("qHyperCube");
            set => this.Set("qHyperCube", value);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Defaults: useSize on, bubbleSizes 8, an empty rangeBubbleSizes, and autoMinMax on with
        /// customMin 0.0 and customMax 10.0. A new VisualizationHyperCube is created per call, so
        /// two new layers do not start with the same hypercube object.
        /// </summary>
        public PointLayer()
        {
            this.Set("useSize", true);
            this.Set("bubbleSizes", 8);
            this.Set("rangeBubbleSizes", Enumerable.Empty<int>());
            this.Set("autoMinMax", true);
            this.Set("customMin", 0.0);
            this.Set("customMax", 10.0);
            this.Set("qHyperCube", new VisualizationHyperCube());
        }
        #endregion
    }
}
