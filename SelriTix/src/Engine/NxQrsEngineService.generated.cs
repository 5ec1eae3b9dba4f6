using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Garvovex Engine Service info
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxQrsEngineService
	: AbstractStructure, INxQrsEngineService {

		///
		/// <summary>
		/// Name of the process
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

		///
		/// <summary>
		/// Running Garvovex Engine settings
		/// </summary>
		///
		[JsonProperty( "qsettings" )]
		public NxQrsEngineSettings settings {
			// No constructor seeds "qsettings", so unlike the collection fields elsewhere this
			// type sets no default for it.
			get {
				return Get<NxQrsEngineSettings>( "qsettings" );
			}
			set {
				Set<NxQrsEngineSettings>( "qsettings", value );
			}
		}
	}
}
