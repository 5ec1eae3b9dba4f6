/*
 * Describes one operation in a bulk request: a method name, an id, a target, and arguments kept as
 * a raw JSON object, each mapped to its JSON key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class BulkOp: IBulkOp {
	private string _method;
	private string _id;
	private BulkOpTarget _target;
	/// <summary>
	/// Args stays an untyped JSON object, so nothing here checks its shape against Method.
	/// </summary>
	private JsonObject _args;


	[JsonProperty("qMethod")]
	public string Method { get { return _method; } set { _method = value; } }

	[JsonProperty("qId")]
	public string Id { get { return _id; } set { _id = value; } }

	[JsonProperty("qTarget")]
	public BulkOpTarget Target { get { return _target; } set { _target = value; } }

	[JsonProperty("qArgs")]
	public JsonObject Args { get { return _args; } set { _args = value; } }
}
}
