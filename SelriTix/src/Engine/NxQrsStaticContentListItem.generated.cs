using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Static content library entry
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxQrsStaticContentListItem
	: AbstractStructure, INxQrsStaticContentListItem {
	}
}
