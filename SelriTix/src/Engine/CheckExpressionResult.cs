/*
 * Carries the result of checking an expression: an error message and two lists of NxRange spans,
 * one for bad field names and one for dangerous field names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class CheckExpressionResult: ICheckExpressionResult {
	private string _errorMsg;
	/// <summary>
	/// Both range lists are null unless supplied, so check for null before enumerating them.
	/// </summary>
	private IEnumerable<NxRange> _badFieldNames;
	private IEnumerable<NxRange> _dangerousFieldNames;

	[JsonProperty("qErrorMsg")]
	public string ErrorMsg { get { return _errorMsg; } set { _errorMsg = value; } }

	[JsonProperty("qBadFieldNames")]
	public IEnumerable<NxRange> BadFieldNames { get { return _badFieldNames; } set { _badFieldNames = value; } }

	[JsonProperty("qDangerousFieldNames")]
	public IEnumerable<NxRange> DangerousFieldNames { get { return _dangerousFieldNames; } set { _dangerousFieldNames = value; } }
}
}
