using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// The FieldValue object has information about a field value.
/// </summary>
[ValueClass]
public class FieldValue : IFieldValue
{
	private string? _text;
	/// <summary>
	/// IsNumeric comes only from qIsNumeric; it is not computed from Number or Text here.
	/// </summary>
	private bool _isNumeric;
	private double _number;

	[JsonProperty("qText")] public string? Text { get => _text; set => _text = value; }

	[JsonProperty("qIsNumeric")] public bool IsNumeric { get => _isNumeric; set => _isNumeric = value; }

	[JsonProperty("qNumber")] public double Number { get => _number; set => _number = value; }
}
