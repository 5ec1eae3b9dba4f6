using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.MapComponents
{
    /// <summary>
    /// Properties side paired with ListObjectExpression. It uses the same geoType and projection
    /// keys, so both types serialize these fields under identical names.
    /// </summary>
    [PropertiesFor(typeof(ListObjectExpression))]
    public class ListObjectExpressionDef : NxListObjectExpressionDef, IListObjectExpressionDef
    {
        /// <summary>
        /// Geo spatialDatatype, for example, predefined types(COUNTRY_CODE, GLYPH_COUNTRY_CODE, counties, point)and custom uploaded data types.Only applicable to map.
        /// </summary>
        [JsonProperty("geoType")]
        public string GeoType
        {
            get => this.Get<string>("geoType");
            set => this.Set("geoType", value);
        }

        /// <summary>
        /// Projection used for the map chart. Example: MERCATOR, ALBERS, WINKEL or UPLOADED.
        /// </summary>
        [JsonProperty("projection")]
        public string Projection
        {
            get => this.Get<string>("projection");
            set => this.Set("projection", value);
        }
        
        public ListObjectExpressionDef() : base()
        {
            // The defaults are empty strings, not null. They are assigned after the base
            // constructor has run.
            this.Set("geoType", "");
            this.Set("projection", "");
        }
    }
}
