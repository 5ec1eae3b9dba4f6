using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// A description of change to something managed by the Garvovex Engine outside of it.
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxQrsRestEndpointHandle
	: AbstractStructure, INxQrsRestEndpointHandle {

		///
		/// <summary>
		/// The "template function" handle.
		/// </summary>
		///
		[JsonProperty( "qvalue" )]
		public string value {
			// Because the property is named value, the bare word value inside the setter is the
			// implicit parameter, not this property.
			get {
				return Get<string>( "qvalue" );
			}
			set {
				Set<string>( "qvalue", value );
			}
		}
	}
}
