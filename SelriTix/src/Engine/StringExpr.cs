/*
 * Wraps a string in v so that it serializes as qv, with implicit conversions between StringExpr
 * and string in both directions.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class StringExpr : IStringExpr
    {
        private string _v;
        [JsonProperty("qv")]
        public string v
        {
            get => _v;
            set => _v = value;
        }

        public static implicit operator StringExpr(string value)
        {
            return new StringExpr { v = value };
        }

        public static implicit operator string(StringExpr value)
        {
            // This reads value.v with no null check, so converting a null StringExpr throws a
            // NullReferenceException.
            return value.v;
        }
    }
}
