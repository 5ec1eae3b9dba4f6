using Newtonsoft.Json;
using System;

namespace SelriTix.Engine {
	/// <summary>
	/// A description of a change to something managed by QRS outside of QRS.
	/// </summary>
	///
	public partial interface INxQrsExternalChangeInfo : IAbstractStructure {

		///
		/// <summary>
		/// Type of external change.
		/// </summary>
		///
		NxQrsChangeType changeType { get; set; }

		///
		/// <summary>
		/// The id of the changed object.
		/// </summary>
		///
		string EngineObjectId { get; set; }

		///
		/// <summary>
		/// Engine type for the enigne object.
		/// </summary>
		///
		string EngineType { get; set; }

		///
		/// <summary>
		/// Id of the relevant QRS object.
		/// </summary>
		///
		string QrsObjectId { get; set; }

		///
		/// <summary>
		/// QRS type that is relevant for this event.
		/// </summary>
		///
		string QrsObjectType { get; set; }

		///
		/// <summary>
		/// Prefix, used for certain events to supply where things are located.
		/// </summary>
		///
		string Prefix { get; set; }
	}
}
