/*
 * Holds an app-sync transaction payload as a JSON object: the engine app record plus the chunks
 * written to storage, both kept in the AbstractStructure key store rather than in fields.
 */
using Newtonsoft.Json;
using System.Linq;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Transaction payload for app synchronisation
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxQrsSyncTransaction
	: AbstractStructure, INxQrsSyncTransaction {

		///
		/// <summary>
		/// Transaction object
		/// </summary>
		///
		[JsonProperty( "qTransactionObject" )]
		public NxQrsEngineApp TransactionObject {
			get {
				// Get and Set use the same key as the JsonProperty name, so renaming one without
				// the other splits the stored value from its JSON form.
				return Get<NxQrsEngineApp>( "qTransactionObject" );
			}
			set {
				Set<NxQrsEngineApp>( "qTransactionObject", value );
			}
		}

		///
		/// <summary>
		/// Chunks written to filesystem/object storage
		/// </summary>
		///
		[JsonProperty( "qWrittenChunks" )]
		public IEnumerable<NxQrsChunk> WrittenChunks {
			get {
				return Get<IEnumerable<NxQrsChunk>>( "qWrittenChunks" );
			}
			set {
				Set<IEnumerable<NxQrsChunk>>( "qWrittenChunks", value );
			}
		}
		public NxQrsSyncTransaction() : base() {
			// Seeds the chunk list with an empty sequence so a new instance already holds zero
			// chunks; TransactionObject gets no such default.
			this.Set<IEnumerable<NxQrsChunk>>( "qWrittenChunks", Enumerable.Empty<NxQrsChunk>() );
		}
	}
}
