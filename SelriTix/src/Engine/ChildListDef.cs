/*
 * Properties side of the pair with ChildList, holding only a free-form JSON data object under its
 * JSON key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine {
[JsonObject, ValueClass, PropertiesFor("SelriTix.Engine.ChildList")]
public class ChildListDef: AbstractStructure, IChildListDef {
	[JsonProperty("qData")]
	public JsonObject Data { get { return Get<JsonObject>("qData"); } set { Set("qData", value); } }
}
}
