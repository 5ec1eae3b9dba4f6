using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Static content library entry
	/// </summary>
	///
	public partial interface INxQrsStaticContentListItem : IAbstractStructure {
	}
}
