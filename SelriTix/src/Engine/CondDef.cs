/*
 * A display condition made of an Always flag and an optional value expression, both mapped to
 * JSON.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class CondDef: ICondDef {
	/// <summary>
	/// Starts true, so a missing qAlways key leaves it true after deserialization and Expression
	/// may then stay null.
	/// </summary>
	private bool _always = true;
	private ValueExpr _expression;

	[JsonProperty("qAlways")]
	public bool Always { get { return _always; } set { _always = value; } }

	[JsonProperty("qExpression")]
	public ValueExpr Expression { get { return _expression; } set { _expression = value; } }
}
}
