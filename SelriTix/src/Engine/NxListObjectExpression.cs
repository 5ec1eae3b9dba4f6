/*
 * Layout counterpart of NxListObjectExpressionDef that pairs the expression text with an
 * NxLayoutErrors value, both kept through the inherited Get and Set under their JSON key names.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [LayoutFor(typeof(NxListObjectExpressionDef))]
    public class NxListObjectExpression : AbstractStructure, INxListObjectExpression
    {
        [JsonProperty("qExpr")]
        public string Expr
        {
            get { return Get<string>("qExpr"); }
            set { Set("qExpr", value); }
        }

        [JsonProperty("qError")]
        public NxLayoutErrors Error
        {
            get { return Get<NxLayoutErrors>("qError"); }
            set { Set("qError", value); }
        }
    }
}
