/*
 * Wraps an expression string stored under qExpr, with implicit conversions to and from string.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [PropertiesFor("System.String")]
    public partial class StringExpression : AbstractStructure, IStringExpression
	{
		//PROPERTIES	
		[JsonProperty("qExpr")]
		public string Expr
		{
			get => Get<string>("qExpr");
			set => Set("qExpr", value);
		}
				
	    //IMPLICIT TYPE CONVERSION

	    public static implicit operator StringExpression(string value)
	    {
	        return new StringExpression {Expr = value};
	    }

	    public static implicit operator string(StringExpression value)
	    {
	        // A null StringExpression converts to a null string instead of throwing.
	        return value?.Expr;
	    }

	    public override string ToString()
	    {
	        // Returning this goes through the implicit string conversion, so ToString yields Expr.
	        return this;
	    }

    }
}
