/*
 * Layout-side polygon layer, paired with Polygon3LayerDef through LayoutFor, that extends Layer
 * with geodata, measureDef, showExcluded and a qHyperCube. It holds two hypercubes: this layer's
 * own qHyperCube and a separate one nested inside its Polygon3LayerGeodata.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.MapComponents
{
    [LayoutFor(typeof(Polygon3LayerDef))]
    public class Polygon3Layer : Layer, IPolygon3Layer
    {
        #region Properties
        [JsonProperty("geodata")]
        public Polygon3LayerGeodata Geodata
        {
            get => this.Get<Polygon3LayerGeodata>("geodata");
            set => this.Set("geodata", value);
        }

        [JsonProperty("measureDef")]
        public string MeasureDef
        {
            get => this.Get<string>("measureDef");
            set => this.Set("measureDef", value);
        }

        [JsonProperty("showExcluded")]
        public bool ShowExcluded
        {
            get => this.Get<bool>("showExcluded");
            set => this.Set("showExcluded", value);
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
        /// Creates new geodata and hypercube objects per instance; measureDef starts as an empty
        /// string and showExcluded as true.
        /// </summary>
        public Polygon3Layer()
        {
            this.Set("geodata", new Polygon3LayerGeodata());
            this.Set("measureDef", "");
            this.Set("showExcluded", true);
            this.Set("qHyperCube", new VisualizationHyperCube());
        }
        #endregion
    }
}
