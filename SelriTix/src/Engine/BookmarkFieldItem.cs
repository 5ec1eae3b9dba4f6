/*
 * Records one field's saved selection inside a bookmark. It holds the field definition, a lock
 * flag, selection info, lists of chosen and excluded values, and two mode flags. Each is a
 * JSON-mapped property over a private field.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class BookmarkFieldItem: IBookmarkFieldItem {
	private FieldDefEx _def;
	private bool _locked;
	private SelectInfo _selectInfo;
	private IEnumerable<FieldValue> _values;
	/// <summary>
	/// Values and ExcludedValues are independent sequences. Nothing here stops a value from
	/// appearing in both, and neither is required to be non-null.
	/// </summary>
	private IEnumerable<FieldValue> _excludedValues;
	/// <summary>
	/// AndMode and OneAndOnlyOne are independent bools, both false by default, and no combination
	/// of them is rejected here.
	/// </summary>
	private bool _andMode;
	private bool _oneAndOnlyOne;

	[JsonProperty("qDef")]
	public FieldDefEx Def { get { return _def; } set { _def = value; } }

	[JsonProperty("qLocked")]
	public bool Locked { get { return _locked; } set { _locked = value; } }

	[JsonProperty("qSelectInfo")]
	public SelectInfo SelectInfo { get { return _selectInfo; } set { _selectInfo = value; } }

	[JsonProperty("qValues")]
	public IEnumerable<FieldValue> Values { get { return _values; } set { _values = value; } }

	[JsonProperty("qExcludedValues")]
	public IEnumerable<FieldValue> ExcludedValues { get { return _excludedValues; } set { _excludedValues = value; } }

	[JsonProperty("qAndMode")]
	public bool AndMode { get { return _andMode; } set { _andMode = value; } }

	[JsonProperty("qOneAndOnlyOne")]
	public bool OneAndOnlyOne { get { return _oneAndOnlyOne; } set { _oneAndOnlyOne = value; } }
}
}
