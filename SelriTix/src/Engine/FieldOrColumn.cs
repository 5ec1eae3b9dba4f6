using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// The FieldOrColumn object identifies a field or a column of a table.
/// </summary>
[ValueClass]
public class FieldOrColumn : IFieldOrColumn
{
	/// <summary>
	/// Both names are optional, and nothing here checks that at least one is set.
	/// </summary>
	private string? _fieldName;
	private string? _tableName;

	[JsonProperty("qFieldName")] public string? FieldName { get => _fieldName; set => _fieldName = value; }

	[JsonProperty("qTableName")] public string? TableName { get => _tableName; set => _tableName = value; }
}
