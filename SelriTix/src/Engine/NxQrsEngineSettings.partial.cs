using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Garvovex Engine Settings
	/// </summary>
	///
	public partial interface INxQrsEngineSettings : IAbstractStructure {
	}
}
