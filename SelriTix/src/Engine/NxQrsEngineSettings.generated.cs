using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Garvovex Engine Settings
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxQrsEngineSettings
	: AbstractStructure, INxQrsEngineSettings {
	}
}
