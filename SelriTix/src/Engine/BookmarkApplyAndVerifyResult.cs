/*
 * Reports the outcome of applying a bookmark: a success flag, a sequence of per-field verify
 * warnings and a group-state result, each a plain JSON-mapped field.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class BookmarkApplyAndVerifyResult: IBookmarkApplyAndVerifyResult {
	private bool _applySuccess;
	/// <summary>
	/// Null unless it is set or present in the JSON, so check for null before enumerating.
	/// ApplySuccess is not derived from it.
	/// </summary>
	private IEnumerable<BookmarkFieldVerifyWarning> _warnings;
	private ApplyGroupStatesResult _groupStateResult;

	[JsonProperty("qApplySuccess")]
	public bool ApplySuccess { get { return _applySuccess; } set { _applySuccess = value; } }

	[JsonProperty("qWarnings")]
	public IEnumerable<BookmarkFieldVerifyWarning> Warnings { get { return _warnings; } set { _warnings = value; } }

	[JsonProperty("qGroupStateResult")]
	public ApplyGroupStatesResult GroupStateResult { get { return _groupStateResult; } set { _groupStateResult = value; } }
}
}
