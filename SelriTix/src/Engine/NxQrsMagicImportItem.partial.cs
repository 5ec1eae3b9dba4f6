using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Information regarding a file to be imported
	/// </summary>
	///
	public partial interface INxQrsMagicImportItem {

		///
		/// <summary>
		/// Contents of the file encoded in base64. Null if bundled is false.
		/// </summary>
		///
		IEnumerable<char> BundledFile { get; set; }
	}
}
