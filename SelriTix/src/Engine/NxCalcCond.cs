/*
 * Pairs a condition ValueExpr with a message StringExpr, both read and written through the
 * AbstractStructure base under the qCond and qMsg keys.
 */
namespace SelriTix.Engine
{
    [Newtonsoft.Json.JsonObject]
    [ValueClass]
    public class NxCalcCond : AbstractStructure, INxCalcCond
    {
        [Newtonsoft.Json.JsonProperty("qCond")]
        public ValueExpr Cond
        {
            get => Get<ValueExpr>("qCond");
            set => Set("qCond", value);
        }

        [Newtonsoft.Json.JsonProperty("qMsg")]
        public StringExpr Msg
        {
            get => Get<StringExpr>("qMsg");
            set => Set("qMsg", value);
        }
    }
}
