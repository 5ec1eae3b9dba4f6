/*
 * Wraps a single expression string, read and written under the qExpr key of the inherited slot
 * storage and serialized with that name.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;
    using SelriTix;

    [JsonObject]
    [ValueClass]
    public class If : AbstractStructure, IIf
    {
        /// <summary>
        /// Expression.
        /// </summary>
        [JsonProperty("qExpr")]
        public string Expr
        {
            get { return Get<string>("qExpr"); }
            set { Set<string>("qExpr", value); }
        }
    }
}
