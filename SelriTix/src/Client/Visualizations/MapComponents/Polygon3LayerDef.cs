/*
 * Definition-side counterpart of Polygon3Layer, linked by PropertiesFor. It has a qHyperCubeDef of
 * its own plus a Polygon3LayerGeodataDef that carries a second one, mirroring the two hypercubes
 * on the layout side.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.MapComponents
{
    [PropertiesFor(typeof(Polygon3Layer))]
    public class Polygon3LayerDef : Layer, IPolygon3LayerDef
    {
        #region Properties
        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef
        {
            get => this.Get<VisualizationHyperCubeDef>("qHyperCubeDef");
            set => this.Set("qHyperCubeDef", value);
        }

        [JsonProperty("geodata")]
        public Polygon3LayerGeodataDef Geodata
        {
            get => this.Get<Polygon3LayerGeodataDef>("geodata");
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
        #endregion
        #region Constructors
        /// <summary>
        /// Each instance gets new VisualizationHyperCubeDef and Polygon3LayerGeodataDef objects,
        /// set after Layer's constructor has seeded the common entries; measureDef starts empty and
        /// showExcluded true.
        /// </summary>
        public Polygon3LayerDef()
        {
            this.Set("qHyperCubeDef", new VisualizationHyperCubeDef());
            this.Set("geodata", new Polygon3LayerGeodataDef());
            this.Set("measureDef", "");
            this.Set("showExcluded", true);
        }
        #endregion
    }
}
