using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Partial QRS model object when resolving user
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxQrsUser
	: AbstractStructure, INxQrsUser {
	}
}
