/*
 * Declares a single-property JSON shape that carries an expression string under qExpr.
 */
using Newtonsoft.Json;
using SelriTix.Core;

namespace SelriTix.Engine
{
    [ValueClass]
    [JsonObject]
    public interface IIf : IAbstractStructure
    {
    	[JsonProperty("qExpr")]
    	string Expr { get; set; }
    }
}
