/*
 * Definition-side geodata block used by Polygon3LayerDef, paired with Polygon3LayerGeodata through
 * PropertiesFor. It holds a single qHyperCubeDef entry, which the constructor fills with a new
 * VisualizationHyperCubeDef per instance.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.MapComponents
{
    [PropertiesFor(typeof(Polygon3LayerGeodata))]
    public class Polygon3LayerGeodataDef : AbstractStructure, IPolygon3LayerGeodataDef
    {
        [JsonProperty("qHyperCubeDef")]
        public VisualizationHyperCubeDef HyperCubeDef
        {
            get => this.Get<VisualizationHyperCubeDef>("qHyperCubeDef");
            set => this.Set("qHyperCubeDef", value);
        }

        #region Constructors
        public Polygon3LayerGeodataDef()
        {
            this.Set("qHyperCubeDef", new VisualizationHyperCubeDef());
        }
        #endregion
    }
}
