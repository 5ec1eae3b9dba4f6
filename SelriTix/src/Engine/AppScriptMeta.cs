/*
 * Holds script metadata and a lock flag, with each property read and written in the base structure
 * under the same key as its JSON name.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine {
[JsonObject, ValueClass]
public class AppScriptMeta: AbstractStructure, IAppScriptMeta {
	[JsonProperty("qMeta")]
	public NxMeta Meta { get { return Get<NxMeta>("qMeta"); } set { Set("qMeta", value); } }

	[JsonProperty("qIsLocked")]
	public bool IsLocked { get { return Get<bool>("qIsLocked"); } set { Set("qIsLocked", value); } }
}
}
