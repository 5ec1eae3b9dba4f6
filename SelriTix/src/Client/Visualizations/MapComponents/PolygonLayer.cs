/*
 * Map layer that adds a qListObjectDef entry of type MapListObjectDef to Layer's common entries,
 * seeded with a new MapListObjectDef; it has no LayoutFor or PropertiesFor pairing.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.MapComponents
{
    public class PolygonLayer : Layer, IPolygonLayer
    {
        [JsonProperty("qListObjectDef")]
        public MapListObjectDef ListObjectDef
        {
            get => this.Get<MapListObjectDef>("qListObjectDef");
            set => this.Set("qListObjectDef", value);
        }

        #region Constructors
        public PolygonLayer()
        {
            this.Set("qListObjectDef", new MapListObjectDef());
        }
        #endregion
    }
}
