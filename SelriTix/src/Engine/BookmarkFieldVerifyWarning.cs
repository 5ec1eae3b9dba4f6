/*
 * Describes one warning from verifying a bookmark field. It holds the state and field names as
 * strings, a verify result value, and a list of missing values, each a JSON-mapped property over a
 * private field.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class BookmarkFieldVerifyWarning: IBookmarkFieldVerifyWarning {
	private string _state;
	private string _field;
	private BookmarkFieldVerifyResultState _verifyResult;
	/// <summary>
	/// Null when the JSON does not supply it, even if VerifyResult is set.
	/// </summary>
	private IEnumerable<string> _missingValues;

	[JsonProperty("qState")]
	public string State { get { return _state; } set { _state = value; } }

	[JsonProperty("qField")]
	public string Field { get { return _field; } set { _field = value; } }

	[JsonProperty("qVerifyResult")]
	public BookmarkFieldVerifyResultState VerifyResult { get { return _verifyResult; } set { _verifyResult = value; } }

	[JsonProperty("qMissingValues")]
	public IEnumerable<string> MissingValues { get { return _missingValues; } set { _missingValues = value; } }
}
}
