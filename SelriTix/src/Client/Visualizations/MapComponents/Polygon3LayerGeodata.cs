/*
 * Layout-side geodata block for Polygon3Layer, paired with Polygon3LayerGeodataDef through
 * LayoutFor, holding only a qHyperCube entry that the constructor seeds with a new
 * VisualizationHyperCube.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.MapComponents
{
    [LayoutFor(typeof(Polygon3LayerGeodataDef))]
    public class Polygon3LayerGeodata : AbstractStructure, IPolygon3LayerGeodata
    {
        [JsonProperty("qHyperCube")]
        public VisualizationHyperCube HyperCube
        {
            get => this.Get<VisualizationHyperCube>("qHyperCube");
            set => this.Set("qHyperCube", value);
        }

        #region Constructors
        public Polygon3LayerGeodata()
        {
            this.Set("qHyperCube", new VisualizationHyperCube());
        }
        #endregion
    }
}
