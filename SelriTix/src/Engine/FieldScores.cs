using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// The FieldScores object is used for returning the scores for a field in a table.
/// </summary>
[ValueClass]
public class FieldScores : IFieldScores
{
	private string? _fieldName;
	private string? _readableName;
	/// <summary>
	/// The three scores are doubles that default to zero when the engine omits them.
	/// </summary>
	private double _cardinalRatio;
	private double _symbolScore;
	private double _rowScore;

	/// <summary>
	/// FieldName and ReadableName are separate JSON properties. Neither is derived from the other
	/// here.
	/// </summary>
	[JsonProperty("qFieldName")] public string? FieldName { get => _fieldName; set => _fieldName = value; }

	[JsonProperty("qReadableName")] public string? ReadableName { get => _readableName; set => _readableName = value; }

	[JsonProperty("qCardinalRatio")] public double CardinalRatio { get => _cardinalRatio; set => _cardinalRatio = value; }

	[JsonProperty("qSymbolScore")] public double SymbolScore { get => _symbolScore; set => _symbolScore = value; }

	[JsonProperty("qRowScore")] public double RowScore { get => _rowScore; set => _rowScore = value; }
}
