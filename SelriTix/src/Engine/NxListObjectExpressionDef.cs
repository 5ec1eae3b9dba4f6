/*
 * Holds an expression string and a library id under their JSON keys through the inherited Get and
 * Set; PropertiesFor links it to NxListObjectExpression, which carries Expr but not LibraryId.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [PropertiesFor(typeof(NxListObjectExpression))]
    public class NxListObjectExpressionDef : AbstractStructure, INxListObjectExpressionDef
    {
        [JsonProperty("qExpr")]
        public string Expr
        {
            get { return Get<string>("qExpr"); }
            set { Set("qExpr", value); }
        }

        [JsonProperty("qLibraryId")]
        public string LibraryId
        {
            get { return Get<string>("qLibraryId"); }
            set { Set("qLibraryId", value); }
        }
    }
}
