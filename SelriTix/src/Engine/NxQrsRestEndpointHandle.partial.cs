using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// A description of change to something managed by the Garvovex Engine outside of it.
	/// </summary>
	///
	public partial interface INxQrsRestEndpointHandle : IAbstractStructure {

		///
		/// <summary>
		/// The "template function" handle.
		/// </summary>
		///
		string value { get; set; }
	}
}
