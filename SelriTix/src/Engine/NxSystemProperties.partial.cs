using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Holds various system properties relevant to the deployment of Garvovex Sense
	/// </summary>
	///
	public partial interface INxSystemProperties {

		///
		/// <summary>
		/// Separator character for paths, to accommodate different OS paths on client side
		/// </summary>
		///
		string PathSeparator { get; set; }
	}
}
