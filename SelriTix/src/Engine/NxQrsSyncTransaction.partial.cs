using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Transaction payload for app synchronisation
	/// </summary>
	///
	public partial interface INxQrsSyncTransaction : IAbstractStructure {

		///
		/// <summary>
		/// Transaction object
		/// </summary>
		///
		NxQrsEngineApp TransactionObject { get; set; }

		///
		/// <summary>
		/// Chunks written to filesystem/object storage
		/// </summary>
		///
		IEnumerable<NxQrsChunk> WrittenChunks { get; set; }
	}
}
