using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Media library entry
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxQrsMediaListItem
	: AbstractStructure, INxQrsMediaListItem {
	}
}
