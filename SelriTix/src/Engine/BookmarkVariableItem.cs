/*
 * Saves one variable in a bookmark as a name, a FieldValue and a definition string. Each is a
 * JSON-mapped property over a private field, and all three are null until set.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class BookmarkVariableItem: IBookmarkVariableItem {
	private string _name;
	private FieldValue _value;
	private string _definition;

	[JsonProperty("qName")]
	public string Name { get { return _name; } set { _name = value; } }

	[JsonProperty("qValue")]
	public FieldValue Value { get { return _value; } set { _value = value; } }

	[JsonProperty("qDefinition")]
	public string Definition { get { return _definition; } set { _definition = value; } }
}
}
