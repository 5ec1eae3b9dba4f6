using Newtonsoft.Json;
using System.Linq;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Engine response format for app data and metadata. Extension of NxDocumentMetadata.
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxQrsEngineApp
	: AbstractStructure, INxQrsEngineApp {

		///
		/// <summary>
		/// Document Id
		/// </summary>
		///
		[JsonProperty( "qId" )]
		public string Id {
			// The key is "qId" with a lowercase d, unlike "qID" on NxQrsDatasegment; each type
			// keeps its own exact spelling.
			get {
				return Get<string>( "qId" );
			}
			set {
				Set<string>( "qId", value );
			}
		}

		///
		/// <summary>
		/// Content Hash
		/// </summary>
		///
		[JsonProperty( "qContentHash" )]
		public string ContentHash {
			get {
				return Get<string>( "qContentHash" );
			}
			set {
				Set<string>( "qContentHash", value );
			}
		}

		///
		/// <summary>
		/// Information on connected files, each one with name and hash
		/// </summary>
		///
		[JsonProperty( "qMeta" )]
		public IEnumerable<NxQrsAppFileMeta> Meta {
			get {
				return Get<IEnumerable<NxQrsAppFileMeta>>( "qMeta" );
			}
			set {
				Set<IEnumerable<NxQrsAppFileMeta>>( "qMeta", value );
			}
		}
		/// <summary>
		/// Seeds "qMeta" with an empty sequence so a newly constructed instance can be enumerated
		/// without a null check.
		/// </summary>
		public NxQrsEngineApp() : base() {
			this.Set<IEnumerable<NxQrsAppFileMeta>>( "qMeta", Enumerable.Empty<NxQrsAppFileMeta>() );
		}
	}
}
