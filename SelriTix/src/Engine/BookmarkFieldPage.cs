/*
 * Holds a start index and an end index mapped to JSON. Neither their order nor their range is
 * checked, so EndIndex may be below StartIndex.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class BookmarkFieldPage: IBookmarkFieldPage {
	private int _startIndex;
	private int _endIndex;

	[JsonProperty("qStartIndex")]
	public int StartIndex { get { return _startIndex; } set { _startIndex = value; } }

	[JsonProperty("qEndIndex")]
	public int EndIndex { get { return _endIndex; } set { _endIndex = value; } }
}
}
