/*
 * Holds either an engine value expression or a literal, with implicit conversions from string,
 * double and int and back to string and double. A string starting with "=" is stored as a
 * ValueExpression under qValueExpression; other strings and all numbers go under the empty key.
 * Outbound conversions check qValueExpression first, then fall back to the empty key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [PropertiesFor("System.Double")]
    public class ValueExpressionContainer : AbstractStructure, IValueExpressionContainer
    {
        /// <summary>
        /// Gets or sets ValueExpression.
        /// </summary>
        [JsonProperty("qValueExpression")]
        public ValueExpression? ValueExpression { get { return Get<ValueExpression>("qValueExpression"); } set { Set("qValueExpression", value); } }

        public static implicit operator ValueExpressionContainer(string value)
        {
            return new ValueExpressionContainer(value);
        }

        public static implicit operator ValueExpressionContainer(double value)
        {
            return new ValueExpressionContainer(value);
        }

        public static implicit operator ValueExpressionContainer(int value)
        {
            return new ValueExpressionContainer(value);
        }

        public static implicit operator string?(ValueExpressionContainer? value)
        {
            if (value == null)
            {
                return null;
            }
            ValueExpression? expression = value.ValueExpression;
            if (expression == null)
            {
                // For example, a container built from "abc" has no expression, so this returns
                // "abc".
                return value.Get<string>("");
            }
            return expression.Expr;
        }

        /// <summary>
        /// Null gives 0; otherwise the conversion goes through ValueExpression when an expression
        /// was stored, else it reads the number stored under the empty key.
        /// </summary>
        public static implicit operator double(ValueExpressionContainer? value)
        {
            if (value == null) { return 0; }
            ValueExpression? expression = value.ValueExpression;
            if (expression == null)
            {
                // For example, new ValueExpressionContainer(4.5) stores 4.5 under the empty key,
                // and this returns 4.5.
                return value.Get<double>("");
            }
            // For example, a container built from "=7" converts through ValueExpression's double
            // operator, which drops the "=" and parses 7.
            return (double)expression;
        }

        public ValueExpressionContainer()
        {
            // Seeds the empty key with an empty string, the literal a default-constructed
            // container starts with.
            Set("", "");
        }

        public ValueExpressionContainer(string str)
        {
            // The length check guards the index, so an empty string falls through to the literal
            // branch.
            if (str.Length > 0 && str[0] == '=')
            {
                ValueExpression = new ValueExpression() { Expr = str };
            }
            else
            {
                Set("", str);
            }
        }

        public ValueExpressionContainer(double d)
        {
            Set("", d);
        }

        public ValueExpressionContainer(int n)
        {
            Set("", n);
        }

        public override string ToString() => (string)this;
    }
}
