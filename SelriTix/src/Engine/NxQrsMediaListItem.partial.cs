using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Media library entry
	/// </summary>
	///
	public partial interface INxQrsMediaListItem : IAbstractStructure {
	}
}
