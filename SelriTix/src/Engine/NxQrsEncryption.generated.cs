using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Thumbprint of the certificate used by the server
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxQrsEncryption
	: AbstractStructure, INxQrsEncryption {
	}
}
