/*
 * Describes one code page as a number, a name and a description, each a plain JSON-mapped property
 * over a private field.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class CodePage: ICodePage {
	private int _number;
	private string _name;
	private string _description;

	[JsonProperty("qNumber")]
	public int Number { get { return _number; } set { _number = value; } }

	[JsonProperty("qName")]
	public string Name { get { return _name; } set { _name = value; } }

	[JsonProperty("qDescription")]
	public string Description { get { return _description; } set { _description = value; } }
}
}
