/*
 * Properties side of the pair with BookmarkList, named by the PropertiesFor string. It holds a
 * type string, a free-form JSON data object and a patch flag, all stored in the base structure
 * under their JSON keys.
 */
using System;
using Newtonsoft.Json;

namespace SelriTix.Engine {
/// <summary>
/// This string spells out BookmarkList's full name, so renaming or moving that class means changing
/// this string as well.
/// </summary>
[JsonObject, ValueClass, PropertiesFor("SelriTix.Engine.BookmarkList")]
public class BookmarkListDef: AbstractStructure, IBookmarkListDef {
	[JsonProperty("qType")]
	public string Type { get { return Get<string>("qType"); } set { Set("qType", value); } }

	[JsonProperty("qData")]
	public JsonObject Data { get { return Get<JsonObject>("qData"); } set { Set("qData", value); } }

	[JsonProperty("qIncludePatches")]
	public bool IncludePatches { get { return Get<bool>("qIncludePatches"); } set { Set("qIncludePatches", value); } }
}
}
