/*
 * Has the same members as CheckExpressionResult except the dangerous-field list: an error message
 * and a list of NxRange spans for bad field names, both JSON-mapped.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class CheckNumberOrExpressionResult: ICheckNumberOrExpressionResult {
	private string _errorMsg;
	private IEnumerable<NxRange> _badFieldNames;


	[JsonProperty("qErrorMsg")]
	public string ErrorMsg { get { return _errorMsg; } set { _errorMsg = value; } }

	[JsonProperty("qBadFieldNames")]
	public IEnumerable<NxRange> BadFieldNames { get { return _badFieldNames; } set { _badFieldNames = value; } }
}
}
