using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Stream library entry
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxStreamListEntry
	: AbstractStructure, INxStreamListEntry {

		///
		/// <summary>
		/// Name of stream
		/// </summary>
		///
		[JsonProperty( "qName" )]
		public string Name {
			// Stored under "qName" and "qId", the same strings as the JsonProperty names; they
			// must match exactly.
			get {
				return Get<string>( "qName" );
			}
			set {
				Set<string>( "qName", value );
			}
		}

		///
		/// <summary>
		/// Id of stream
		/// </summary>
		///
		[JsonProperty( "qId" )]
		public string Id {
			get {
				return Get<string>( "qId" );
			}
			set {
				Set<string>( "qId", value );
			}
		}
	}
}
