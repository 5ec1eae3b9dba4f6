/*
 * Wraps one string under the JSON key "qv" and converts implicitly to and from string. A plain
 * string can therefore be passed wherever a ValueExpr is expected.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class ValueExpr : IValueExpr
    {
        private string _v;

        [JsonProperty("qv")]
        public string v
        {
            get { return _v; }
            set { _v = value; }
        }

        public static implicit operator ValueExpr(string value)
        {
            ValueExpr instance = new ValueExpr();
            instance.v = value;
            return instance;
        }

        public static implicit operator string(ValueExpr value)
        {
            return value.v;
        }
    }
}
