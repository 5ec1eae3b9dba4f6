/*
 * Definition-side point layer, paired with PointLayer through PropertiesFor, holding the same
 * sizing and min/max options plus a qHyperCubeDef, all stored under their JSON keys via Get and
 * Set. It derives from Layer, so it also carries the type, version, cId, show and opacity entries
 * and receives a cId from Layer's constructor.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.MapComponents
{
    [PropertiesFor(typeof(PointLayer))]
    public class PointLayerDef : Layer, IPointLayerDef
    {
        #region Properties
        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef
        {
            get => this.Get<VisualizationHyperCubeDef>("qHyperCubeDef");
            set => this.Set("qHyperCubeDef", value);
        }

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

        /// <summary>
        /// customMin and customMax are ValueExpressionContainer here, where PointLayer uses double;
        /// the seeded 0 and 10 match PointLayer's 0.0 and 10.0 defaults.
        /// </summary>
        [JsonProperty("customMin")]
        public ValueExpressionContainer CustomMin
        {
            get => this.Get<ValueExpressionContainer>("customMin");
            set => this.Set("customMin", value);
        }

        [JsonProperty("customMax")]
        public ValueExpressionContainer CustomMax
        {
            get => this.Get<ValueExpressionContainer>("customMax");
            set => this.Set("customMax", value);
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Each instance gets its own new VisualizationHyperCubeDef and its own
        /// ValueExpressionContainer objects for customMin and customMax.
        /// </summary>
        public PointLayerDef()
        {
            this.Set("qHyperCubeDef", new VisualizationHyperCubeDef());
            this.Set("useSize", true);
            this.Set("bubbleSizes", 8);
            this.Set("rangeBubbleSizes", Enumerable.Empty<int>());
            this.Set("autoMinMax", true);
            this.Set("customMin", new ValueExpressionContainer(0));
            this.Set("customMax", new ValueExpressionContainer(10));
        }
        #endregion
    }
}
