using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Stream library entry
	/// </summary>
	///
	public partial interface INxStreamListEntry : IAbstractStructure {

		///
		/// <summary>
		/// Name of stream
		/// </summary>
		///
		string Name { get; set; }

		///
		/// <summary>
		/// Id of stream
		/// </summary>
		///
		string Id { get; set; }
	}
}
