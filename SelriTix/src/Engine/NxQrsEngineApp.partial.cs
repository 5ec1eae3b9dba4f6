using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Engine response format for app data and metadata. Extension of NxDocumentMetadata.
	/// </summary>
	///
	public partial interface INxQrsEngineApp : IAbstractStructure {

		///
		/// <summary>
		/// Document Id
		/// </summary>
		///
		string Id { get; set; }

		///
		/// <summary>
		/// Content Hash
		/// </summary>
		///
		string ContentHash { get; set; }

		///
		/// <summary>
		/// Information on connected files, each one with name and hash
		/// </summary>
		///
		IEnumerable<NxQrsAppFileMeta> Meta { get; set; }
	}
}
