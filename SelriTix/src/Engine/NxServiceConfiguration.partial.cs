using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Service configuration
	/// </summary>
	///
	public partial interface INxServiceConfiguration {

		///
		/// <summary>
		/// Service name
		/// </summary>
		///
		string Name { get; set; }

		///
		/// <summary>
		/// Service Url
		/// </summary>
		///
		string Url { get; set; }
	}
}
