/*
 * Holds the outcome of one bulk operation: an error code, an error message, and the request output
 * as a raw JSON object. Nothing here ties the message or the output to the error code.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class BulkResult: IBulkResult {
	private NxLocalizedErrorCode _error;
	private string _errorMsg;
	private JsonObject _requestOutput;


	[JsonProperty("qError")]
	public NxLocalizedErrorCode Error { get { return _error; } set { _error = value; } }

	[JsonProperty("qErrorMsg")]
	public string ErrorMsg { get { return _errorMsg; } set { _errorMsg = value; } }

	[JsonProperty("qRequestOutput")]
	public JsonObject RequestOutput { get { return _requestOutput; } set { _requestOutput = value; } }
}
}
