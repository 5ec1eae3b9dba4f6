using Newtonsoft.Json;
using System;

namespace SelriTix.Engine {
	/// <summary>
	/// A description of a change to something managed by QRS outside of QRS.
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxQrsExternalChangeInfo
	: AbstractStructure, INxQrsExternalChangeInfo {

		///
		/// <summary>
		/// Type of external change.
		/// </summary>
		///
		[JsonProperty( "qchangeType" )]
		public NxQrsChangeType changeType {
			// changeType is the only non-string member; it is stored and read as an
			// NxQrsChangeType under the same "qchangeType" key.
			get {
				return Get<NxQrsChangeType>( "qchangeType" );
			}
			set {
				Set<NxQrsChangeType>( "qchangeType", value );
			}
		}

		///
		/// <summary>
		/// The id of the changed object.
		/// </summary>
		///
		[JsonProperty( "qEngineObjectId" )]
		public string EngineObjectId {
			// The key is "qEngineObjectId", differing in case from "qEngineObjectID" on
			// NxQrsDatasegment; the attribute and both store calls must keep this exact spelling.
			get {
				return Get<string>( "qEngineObjectId" );
			}
			set {
				Set<string>( "qEngineObjectId", value );
			}
		}

		///
		/// <summary>
		/// Engine type for the enigne object.
		/// </summary>
		///
		[JsonProperty( "qEngineType" )]
		public string EngineType {
			get {
				return Get<string>( "qEngineType" );
			}
			set {
				Set<string>( "qEngineType", value );
			}
		}

		///
		/// <summary>
		/// Id of the relevant QRS object.
		/// </summary>
		///
		[JsonProperty( "qQrsObjectId" )]
		public string QrsObjectId {
			// QrsObjectId and QrsObjectType form a pair separate from EngineObjectId and
			// EngineType, each under its own key.
			get {
				return Get<string>( "qQrsObjectId" );
			}
			set {
				Set<string>( "qQrsObjectId", value );
			}
		}

		///
		/// <summary>
		/// QRS type that is relevant for this event.
		/// </summary>
		///
		[JsonProperty( "qQrsObjectType" )]
		public string QrsObjectType {
			get {
				return Get<string>( "qQrsObjectType" );
			}
			set {
				Set<string>( "qQrsObjectType", value );
			}
		}

		///
		/// <summary>
		/// Prefix, used for certain events to supply where things are located.
		/// </summary>
		///
		[JsonProperty( "qPrefix" )]
		public string Prefix {
			get {
				return Get<string>( "qPrefix" );
			}
			set {
				Set<string>( "qPrefix", value );
			}
		}
	}
}
