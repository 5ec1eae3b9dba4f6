using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Partial QRS model object when resolving user
	/// </summary>
	///
	public partial interface INxQrsUser : IAbstractStructure {
	}
}
