using Newtonsoft.Json;

namespace SelriTix.Engine;

/// <summary>
/// A Function object is used for returning information about functions.
/// </summary>
[ValueClass]
public class Function : IFunction
{
	private string? _name;
	/// <summary>
	/// Group is converted through FunctionGroup, while Signature stays a plain string with no
	/// parsing.
	/// </summary>
	private FunctionGroup _group;
	private string? _signature;

	[JsonProperty("qName")] public string? Name { get => _name; set => _name = value; }

	[JsonProperty("qGroup")] public FunctionGroup Group { get => _group; set => _group = value; }

	[JsonProperty("qSignature")] public string? Signature { get => _signature; set => _signature = value; }
}
