using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Garvovex Engine Service info
	/// </summary>
	///
	public partial interface INxQrsEngineService : IAbstractStructure {

		///
		/// <summary>
		/// Name of the process
		/// </summary>
		///
		string name { get; set; }

		///
		/// <summary>
		/// Running Garvovex Engine settings
		/// </summary>
		///
		NxQrsEngineSettings settings { get; set; }
	}
}
