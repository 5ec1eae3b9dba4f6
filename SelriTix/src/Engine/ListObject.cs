/*
 * Holds a list object's layout as a bag of values keyed by the engine's q-prefixed JSON names.
 * Each property reads and writes that bag through Get and Set of AbstractStructure, using the same
 * key as its JsonProperty name. The LayoutFor attribute pairs it, by full type name, with
 * ListObjectDef.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SelriTix.JsonRpc;
namespace SelriTix.Engine
{
    [LayoutFor("SelriTix.Engine.ListObjectDef")]
    [JsonObject]
    [ValueClass]
    public class ListObject : AbstractStructure, IListObject
    {
        /// <summary>
        /// Seeds both collections with empty sequences so Expressions and DataPages start out empty
        /// instead of unset; the scalar properties get no default here.
        /// </summary>
        public ListObject()
        {
          Set("qExpressions", Enumerable.Empty<NxListObjectExpression>());
          Set("qDataPages", Enumerable.Empty<NxDataPage>());
        }

        [JsonProperty("qStateName")]
        public string StateName
        {
            get { return Get<string>("qStateName"); }
            set { Set("qStateName", value); }
        }

        [JsonProperty("qSize")]
        public Size Size
        {
            get { return Get<Size>("qSize"); }
            set { Set("qSize", value); }
        }

        [JsonProperty("qError")]
        public NxValidationError Error
        {
            get { return Get<NxValidationError>("qError"); }
            set { Set("qError", value); }
        }

        [JsonProperty("qDimensionInfo")]
        public NxDimensionInfo DimensionInfo
        {
            get { return Get<NxDimensionInfo>("qDimensionInfo"); }
            set { Set("qDimensionInfo", value); }
        }

        [JsonProperty("qExpressions")]
        public IEnumerable<NxListObjectExpression> Expressions
        {
            get { return Get<IEnumerable<NxListObjectExpression>>("qExpressions"); }
            set { Set("qExpressions", value); }
        }

        [JsonProperty("qDataPages")]
        public IEnumerable<NxDataPage> DataPages
        {
            get { return Get<IEnumerable<NxDataPage>>("qDataPages"); }
            set { Set("qDataPages", value); }
        }
    }
}
