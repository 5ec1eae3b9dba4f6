using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Thumbprint of the certificate used by the server
	/// </summary>
	///
	public partial interface INxQrsEncryption : IAbstractStructure {
	}
}
