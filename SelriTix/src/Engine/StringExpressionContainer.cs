/*
 * Holds a string in one of two forms. A value starting with '=' is kept as a nested
 * StringExpression under qStringExpression, and any other value is stored as a literal under the
 * empty key. The implicit conversions and ToString read back whichever form was stored.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [PropertiesFor("System.String")]
    public partial class StringExpressionContainer : AbstractStructure, IStringExpressionContainer
    {
        [JsonProperty("qStringExpression")]
        public StringExpression StringExpression
        {
            get => Get<StringExpression>("qStringExpression");
            set => Set("qStringExpression", value);
        }

        //IMPLICIT TYPE CONVERSION

        public static implicit operator StringExpressionContainer(string value)
        {
            return new StringExpressionContainer(value);
        }

        public static implicit operator string(StringExpressionContainer value)
        {
            // The nested expression wins when it is present; otherwise the literal under the empty
            // key is returned, and a null container converts to null.
            return value == null ? null : (value.StringExpression == null ? value.Get<string>("") : value.StringExpression.Expr);
        }

        public StringExpressionContainer()
        {
            Set("", "");
        }
        
        public StringExpressionContainer(string value)
        {
            // Example: "=Sum(x)" becomes a nested StringExpression, while "abc" or "" is stored as
            // a literal; a null value throws here on the Length check.
            if(value.Length > 0 && value[0] == '=')
                StringExpression = new StringExpression { Expr = value };
            else
                Set("", value);
        }

        public override string ToString()
        {
            return this;
        }
    }
}
