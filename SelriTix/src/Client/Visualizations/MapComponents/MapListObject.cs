/*
 * Layout-side list object for maps, paired with MapListObjectDef through LayoutFor, that adds a
 * qExpressions sequence of ListObjectExpression to ListObject.
 */
using Newtonsoft.Json;
using SelriTix.Engine;
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Client.Visualizations.MapComponents
{
    [LayoutFor(typeof(MapListObjectDef))]
    public class MapListObject : ListObject, IMapListObject
    {
        [JsonProperty("qExpressions")]
        virtual public IEnumerable<ListObjectExpression> Expressions
        {
            get => this.Get<IEnumerable<ListObjectExpression>>("qExpressions");
            set => this.Set("qExpressions", value);
        }

        public MapListObject()
        {
            // Starts as Enumerable.Empty, which has no Add, so expressions are supplied by
            // assigning a new sequence.
            this.Set("qExpressions", Enumerable.Empty<ListObjectExpression>());
        }
    }
}
