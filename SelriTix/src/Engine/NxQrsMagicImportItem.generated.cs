using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Information regarding a file to be imported
	/// </summary>
	///
	[ValueClass]
	public class NxQrsMagicImportItem
	: INxQrsMagicImportItem {
		/// <summary>
		/// Starts null, which matches the rule that the contents are null when the file is not
		/// bundled.
		/// </summary>
		private IEnumerable<char> _bundledFile;

		///
		/// <summary>
		/// Contents of the file encoded in base64. Null if bundled is false.
		/// </summary>
		///
		[JsonProperty( "qBundledFile" )]
		public IEnumerable<char> BundledFile {
			get {
				return this._bundledFile;
			}
			set {
				this._bundledFile = value;
			}
		}
	}
}
