/*
 * Holds an engine value expression as the string stored under qExpr and converts it to and from
 * double and string. A double becomes "=" plus its invariant-culture text, and converting back
 * drops the first character and parses the rest, so numbers round-trip. Strings pass through
 * unchanged.
 */
using System.Globalization;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [PropertiesFor("System.Double")]
    public class ValueExpression : AbstractStructure, IValueExpression
    {
        /// <summary>
        /// Gets or sets the value expression or value expression chain. To be accepted by the Engine API, this string must start with an equal character (=).
        /// </summary>
        [JsonProperty("qExpr")]
        public string Expr { get { return Get<string>("qExpr"); } set { Set("qExpr", value); } }

        public override string ToString() => (string)this;

        public static implicit operator ValueExpression(double value)
        {
            ValueExpression instance = new ValueExpression();
            // For example, 2.5 becomes "=2.5" on every culture, since InvariantCulture fixes the
            // period as the decimal separator.
            instance.Expr = "=" + value.ToString(CultureInfo.InvariantCulture);
            return instance;
        }

        public static implicit operator ValueExpression(string value)
        {
            ValueExpression instance = new ValueExpression();
            instance.Expr = value;
            return instance;
        }

        public static implicit operator string(ValueExpression? value)
        {
            return value?.Expr;
        }

        public static implicit operator double(ValueExpression? value)
        {
            if (value == null)
            {
                return 0.0;
            }
            // Substring(1) skips the leading "="; for "=1e3", NumberStyles.Float yields 1000.
            return double.Parse(value.Expr.Substring(1), NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
