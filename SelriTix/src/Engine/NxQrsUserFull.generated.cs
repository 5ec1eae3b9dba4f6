using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Information about a user, needed by user activity
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxQrsUserFull
	: AbstractStructure, INxQrsUserFull {

		///
		/// <summary>
		/// ID in Garvovex Sense Repository Service
		/// </summary>
		///
		[JsonProperty( "qid" )]
		public string id {
			// id is the repository's own identifier, while userId together with userDirectory
			// identify the user in the directory; they are separate keys and not interchangeable.
			get {
				return Get<string>( "qid" );
			}
			set {
				Set<string>( "qid", value );
			}
		}

		///
		/// <summary>
		/// User Id in the user directory
		/// </summary>
		///
		[JsonProperty( "quserId" )]
		public string userId {
			get {
				return Get<string>( "quserId" );
			}
			set {
				Set<string>( "quserId", value );
			}
		}

		///
		/// <summary>
		/// User directory
		/// </summary>
		///
		[JsonProperty( "quserDirectory" )]
		public string userDirectory {
			get {
				return Get<string>( "quserDirectory" );
			}
			set {
				Set<string>( "quserDirectory", value );
			}
		}

		///
		/// <summary>
		/// User's name in the user directory
		/// </summary>
		///
		[JsonProperty( "qname" )]
		public string name {
			get {
				return Get<string>( "qname" );
			}
			set {
				Set<string>( "qname", value );
			}
		}
	}
}
