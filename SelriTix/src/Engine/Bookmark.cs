/*
 * Holds one bookmark's saved state as a JSON data object. This covers its identity, times and
 * recall count, field and variable selections, sheet and object layout data, group and
 * alternate-state data, a display condition, and a set of apply/include flags. Each property is a
 * plain accessor over a private field, mapped to a JSON key by its attribute. Most flags start
 * false and all collections start null. Two flags are initialized to true, so they stay on whether
 * the bookmark is built in code or read from JSON that lacks their keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class Bookmark: IBookmark {
	private string _id;
	private string _name;
	/// <summary>
	/// Both times are kept as doubles rather than DateTime values, so Json.NET passes the numbers
	/// through unchanged. Nothing here enforces any order between the modify and recall times.
	/// </summary>
	private double _utcModifyTime;
	private double _utcRecallTime;
	/// <summary>
	/// This is only a stored counter; nothing in this class increments it.
	/// </summary>
	private int _recallCount;
	private bool _applyAdditive;
	/// <summary>
	/// The field and variable item lists are null until assigned, so code that enumerates them must
	/// check for null first.
	/// </summary>
	private IEnumerable<BookmarkFieldItem> _fieldItems;
	private IEnumerable<BookmarkVariableItem> _variableItems;
	private string _sheetId;
	/// <summary>
	/// Objects and ObjectsLayout are separate lists with different element types; both may be
	/// present and nothing here reconciles them.
	/// </summary>
	private IEnumerable<LayoutBookmarkData> _objects;
	private bool _applyLayoutState;
	private bool _showPopupInfo;
	private string _infoText;
	private string _owner;
	private IEnumerable<GroupBookmarkData> _groups;
	/// <summary>
	/// Null by default; when a CondDef is created, its own Always flag starts true.
	/// </summary>
	private CondDef _show;
	/// <summary>
	/// Defaults to true, so a JSON payload must send false explicitly to turn it off.
	/// </summary>
	private bool _applyInputFieldValues = true;
	private IEnumerable<InputFieldItem> _inputFieldItems;
	private IEnumerable<ExtendedLayoutBookmarkData> _objectsLayout;
	/// <summary>
	/// Also defaults to true, unlike IncludeScrollPosition and the other flags that follow, which
	/// start false.
	/// </summary>
	private bool _includeSelectionState = true;
	private bool _includeScrollPosition;
	private IEnumerable<AlternateStateData> _alternateStateData;
	private bool _forAnnotations;
	private bool _includeAllVariables;

	[JsonProperty("qId")]
	public string Id { get { return _id; } set { _id = value; } }

	[JsonProperty("qName")]
	public string Name { get { return _name; } set { _name = value; } }

	[JsonProperty("qUtcModifyTime")]
	public double UtcModifyTime { get { return _utcModifyTime; } set { _utcModifyTime = value; } }

	[JsonProperty("qUtcRecallTime")]
	public double UtcRecallTime { get { return _utcRecallTime; } set { _utcRecallTime = value; } }

	[JsonProperty("qRecallCount")]
	public int RecallCount { get { return _recallCount; } set { _recallCount = value; } }

	[JsonProperty("qApplyAdditive")]
	public bool ApplyAdditive { get { return _applyAdditive; } set { _applyAdditive = value; } }

	[JsonProperty("qFieldItems")]
	public IEnumerable<BookmarkFieldItem> FieldItems { get { return _fieldItems; } set { _fieldItems = value; } }

	[JsonProperty("qVariableItems")]
	public IEnumerable<BookmarkVariableItem> VariableItems { get { return _variableItems; } set { _variableItems = value; } }

	[JsonProperty("qSheetId")]
	public string SheetId { get { return _sheetId; } set { _sheetId = value; } }

	[JsonProperty("qObjects")]
	public IEnumerable<LayoutBookmarkData> Objects { get { return _objects; } set { _objects = value; } }

	[JsonProperty("qApplyLayoutState")]
	public bool ApplyLayoutState { get { return _applyLayoutState; } set { _applyLayoutState = value; } }

	[JsonProperty("qShowPopupInfo")]
	public bool ShowPopupInfo { get { return _showPopupInfo; } set { _showPopupInfo = value; } }

	[JsonProperty("qInfoText")]
	public string InfoText { get { return _infoText; } set { _infoText = value; } }

	[JsonProperty("qOwner")]
	public string Owner { get { return _owner; } set { _owner = value; } }

	[JsonProperty("qGroups")]
	public IEnumerable<GroupBookmarkData> Groups { get { return _groups; } set { _groups = value; } }

	[JsonProperty("qShow")]
	public CondDef Show { get { return _show; } set { _show = value; } }

	[JsonProperty("qApplyInputFieldValues")]
	public bool ApplyInputFieldValues { get { return _applyInputFieldValues; } set { _applyInputFieldValues = value; } }

	[JsonProperty("qInputFieldItems")]
	public IEnumerable<InputFieldItem> InputFieldItems { get { return _inputFieldItems; } set { _inputFieldItems = value; } }

	[JsonProperty("qObjectsLayout")]
	public IEnumerable<ExtendedLayoutBookmarkData> ObjectsLayout { get { return _objectsLayout; } set { _objectsLayout = value; } }

	[JsonProperty("qIncludeSelectionState")]
	public bool IncludeSelectionState { get { return _includeSelectionState; } set { _includeSelectionState = value; } }

	[JsonProperty("qIncludeScrollPosition")]
	public bool IncludeScrollPosition { get { return _includeScrollPosition; } set { _includeScrollPosition = value; } }

	[JsonProperty("qAlternateStateData")]
	public IEnumerable<AlternateStateData> AlternateStateData { get { return _alternateStateData; } set { _alternateStateData = value; } }

	[JsonProperty("qForAnnotations")]
	public bool ForAnnotations { get { return _forAnnotations; } set { _forAnnotations = value; } }

	[JsonProperty("qIncludeAllVariables")]
	public bool IncludeAllVariables { get { return _includeAllVariables; } set { _includeAllVariables = value; } }
}
}
