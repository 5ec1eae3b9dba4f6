using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Information regarding a static content item
	/// </summary>
	///
	[ValueClass]
	public class NxQrsStaticContentItem
	: INxQrsStaticContentItem {
		/// <summary>
		/// UrlPath is the web location and FilePath the folder it maps to; both start null.
		/// </summary>
		private string _urlPath;
		private string _filePath;

		///
		/// <summary>
		/// Virtual proxy web location
		/// </summary>
		///
		[JsonProperty( "qUrlPath" )]
		public string UrlPath {
			get {
				return this._urlPath;
			}
			set {
				this._urlPath = value;
			}
		}

		///
		/// <summary>
		/// Mapping to the folder path
		/// </summary>
		///
		[JsonProperty( "qFilePath" )]
		public string FilePath {
			get {
				return this._filePath;
			}
			set {
				this._filePath = value;
			}
		}
	}
}
