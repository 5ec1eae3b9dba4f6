/*
 * Holds the statistics and metadata for one field of a table as a plain object that
 * Newtonsoft.Json reads and writes through the q-prefixed names in each JsonProperty attribute.
 * Every property is a bare pass-through to its private backing field, so no value is checked,
 * derived or kept consistent with another: a payload may set nNonNulls above nRows and it is
 * stored as given. Fields absent from incoming JSON keep their defaults, so booleans such as
 * Present read false and counts read 0.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// A FieldInTableData is an object used to represent information concerning fields and derived fields in a table.
/// </summary>
[ValueClass]
public class FieldInTableData : IFieldInTableData
{
	private string? _name;
	/// <summary>
	/// Holds the caller's sequence reference itself, not a copy, so later changes to a list passed
	/// in show through OriginalFields; the same holds for _tags and _derivedFields.
	/// </summary>
	private IEnumerable<string>? _originalFields;
	private bool _present;
	private bool _hasNull;
	private bool _hasWild;
	private bool _hasDuplicates;
	private bool _isSynthetic;
	private double _informationDensity;
	private long _nNonNulls;
	private long _nRows;
	private double _subsetRatio;
	private int _nTotalDistinctValues;
	private int _nPresentDistinctValues;
	private KeyType _keyType;
	private string? _comment;
	private IEnumerable<string>? _tags;
	private IEnumerable<DerivedFieldsInTableData>? _derivedFields;
	private bool _isFieldOnTheFly;
	private string? _readableName;

	[JsonProperty("qName")] public string? Name { get => _name; set => _name = value; }

	[JsonProperty("qOriginalFields")] public IEnumerable<string>? OriginalFields { get => _originalFields; set => _originalFields = value; }

	[JsonProperty("qPresent")] public bool Present { get => _present; set => _present = value; }

	[JsonProperty("qHasNull")] public bool HasNull { get => _hasNull; set => _hasNull = value; }

	[JsonProperty("qHasWild")] public bool HasWild { get => _hasWild; set => _hasWild = value; }

	[JsonProperty("qHasDuplicates")] public bool HasDuplicates { get => _hasDuplicates; set => _hasDuplicates = value; }

	[JsonProperty("qIsSynthetic")] public bool IsSynthetic { get => _isSynthetic; set => _isSynthetic = value; }

	[JsonProperty("qInformationDensity")] public double InformationDensity { get => _informationDensity; set => _informationDensity = value; }

	/// <summary>
	/// The JSON key comes from the attribute, not the property name, so renaming nNonNulls leaves
	/// the wire name qnNonNulls unchanged, while editing the attribute string stops it matching
	/// existing payloads.
	/// </summary>
	[JsonProperty("qnNonNulls")] public long nNonNulls { get => _nNonNulls; set => _nNonNulls = value; }

	[JsonProperty("qnRows")] public long nRows { get => _nRows; set => _nRows = value; }

	[JsonProperty("qSubsetRatio")] public double SubsetRatio { get => _subsetRatio; set => _subsetRatio = value; }

	[JsonProperty("qnTotalDistinctValues")] public int nTotalDistinctValues { get => _nTotalDistinctValues; set => _nTotalDistinctValues = value; }

	[JsonProperty("qnPresentDistinctValues")] public int nPresentDistinctValues { get => _nPresentDistinctValues; set => _nPresentDistinctValues = value; }

	[JsonProperty("qKeyType")] public KeyType KeyType { get => _keyType; set => _keyType = value; }

	[JsonProperty("qComment")] public string? Comment { get => _comment; set => _comment = value; }

	[JsonProperty("qTags")] public IEnumerable<string>? Tags { get => _tags; set => _tags = value; }

	[JsonProperty("qDerivedFields")] public IEnumerable<DerivedFieldsInTableData>? DerivedFields { get => _derivedFields; set => _derivedFields = value; }

	[JsonProperty("qIsFieldOnTheFly")] public bool IsFieldOnTheFly { get => _isFieldOnTheFly; set => _isFieldOnTheFly = value; }

	[JsonProperty("qReadableName")] public string? ReadableName { get => _readableName; set => _readableName = value; }
}
