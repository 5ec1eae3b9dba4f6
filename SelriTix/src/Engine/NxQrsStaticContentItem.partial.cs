using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Information regarding a static content item
	/// </summary>
	///
	public partial interface INxQrsStaticContentItem {

		///
		/// <summary>
		/// Virtual proxy web location
		/// </summary>
		///
		string UrlPath { get; set; }

		///
		/// <summary>
		/// Mapping to the folder path
		/// </summary>
		///
		string FilePath { get; set; }
	}
}
