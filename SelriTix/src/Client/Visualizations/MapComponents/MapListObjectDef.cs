/*
 * Definition-side counterpart of MapListObject, linked to it by PropertiesFor, carrying a
 * qExpressions sequence of ListObjectExpressionDef on top of ListObjectDef.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Client.Visualizations.MapComponents
{
    [PropertiesFor(typeof(MapListObject))]
    public class MapListObjectDef : ListObjectDef, IMapListObjectDef
    {
        [JsonProperty("qExpressions")]
        public IEnumerable<ListObjectExpressionDef> Expressions
        {
            get => this.Get<IEnumerable<ListObjectExpressionDef>>("qExpressions");
            set => this.Set("qExpressions", value);
        }

        public MapListObjectDef()
        {
            // An empty sequence is seeded rather than null; because IEnumerable has no Add,
            // callers replace the whole sequence to add expressions.
            this.Set("qExpressions", Enumerable.Empty<ListObjectExpressionDef>());
        }
    }
}
