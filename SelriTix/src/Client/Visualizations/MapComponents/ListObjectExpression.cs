using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.MapComponents
{
    /// <summary>
    /// Layout side of a map list-object expression. It adds geoType and projection to the base
    /// expression and pairs with ListObjectExpressionDef.
    /// </summary>
    [LayoutFor(typeof(ListObjectExpressionDef))]
    public class ListObjectExpression : NxListObjectExpression, IListObjectExpression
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

        public ListObjectExpression() : base()
        {
            // Both map-only fields start as empty strings rather than null. They are set after the
            // base constructor has run.
            this.Set("geoType", "");
            this.Set("projection", "");
        }
    }
}
