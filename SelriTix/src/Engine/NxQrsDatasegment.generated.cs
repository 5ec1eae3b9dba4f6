using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Datasegment of an application
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxQrsDatasegment
	: AbstractStructure, INxQrsDatasegment {

		///
		/// <summary>
		/// App (QRS object)
		/// </summary>
		///
		[JsonProperty( "qApp" )]
		public NxQrsApp App {
			get {
				// Get and Set use the same "qApp" key as the JsonProperty attribute; renaming one
				// without the others splits where the value is stored and where it is serialized.
				return Get<NxQrsApp>( "qApp" );
			}
			set {
				Set<NxQrsApp>( "qApp", value );
			}
		}

		///
		/// <summary>
		/// Id of the datasegment
		/// </summary>
		///
		[JsonProperty( "qID" )]
		public string ID {
			get {
				return Get<string>( "qID" );
			}
			set {
				Set<string>( "qID", value );
			}
		}

		///
		/// <summary>
		/// EngineObject ID
		/// </summary>
		///
		[JsonProperty( "qEngineObjectID" )]
		public string EngineObjectID {
			get {
				return Get<string>( "qEngineObjectID" );
			}
			set {
				Set<string>( "qEngineObjectID", value );
			}
		}

		///
		/// <summary>
		/// Content hash of the datasegment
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
		/// Size of the datasegment
		/// </summary>
		///
		[JsonProperty( "qSize" )]
		public long Size {
			get {
				// Size is a long, so values above int.MaxValue (2,147,483,647) still fit.
				return Get<long>( "qSize" );
			}
			set {
				Set<long>( "qSize", value );
			}
		}

		///
		/// <summary>
		/// Meta-data object of the datasegment
		/// </summary>
		///
		[JsonProperty( "qMetaDataObject" )]
		public string MetaDataObject {
			get {
				return Get<string>( "qMetaDataObject" );
			}
			set {
				Set<string>( "qMetaDataObject", value );
			}
		}

		///
		/// <summary>
		/// Id of the backend blob associated with the application
		/// </summary>
		///
		[JsonProperty( "qAppDataSegmentBlobID" )]
		public string AppDataSegmentBlobID {
			get {
				// ID, EngineObjectID and AppDataSegmentBlobID are three separate keys, each read
				// and written on its own.
				return Get<string>( "qAppDataSegmentBlobID" );
			}
			set {
				Set<string>( "qAppDataSegmentBlobID", value );
			}
		}
	}
}
