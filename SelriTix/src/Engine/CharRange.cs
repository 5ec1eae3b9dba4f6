/*
 * A character span given as a start position and a count. Both are ints mapped to JSON, with no
 * bounds or sign check.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class CharRange: ICharRange {
	private int _charPos;
	private int _charCount;

	[JsonProperty("qCharPos")]
	public int CharPos { get { return _charPos; } set { _charPos = value; } }

	[JsonProperty("qCharCount")]
	public int CharCount { get { return _charCount; } set { _charCount = value; } }
}
}
