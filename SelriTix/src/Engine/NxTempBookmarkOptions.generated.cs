using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Defines if created through selections or through capturing the current state of the app as a temporary bookmark
	/// </summary>
	///
	[JsonObject]
	[ValueClass]
	public class NxTempBookmarkOptions
	: AbstractStructure, INxTempBookmarkOptions {

		///
		/// <summary>
		/// Defines if variables should be included
		/// </summary>
		///
		[JsonProperty( "qIncludeVariables" )]
		public bool IncludeVariables {
			// Both options are bools read through the keyed store under their own "qInclude" keys;
			// keep getter, setter and attribute on the same string.
			get {
				return Get<bool>( "qIncludeVariables" );
			}
			set {
				Set<bool>( "qIncludeVariables", value );
			}
		}

		///
		/// <summary>
		/// Defines if all patches should be included
		/// </summary>
		///
		[JsonProperty( "qIncludeAllPatches" )]
		public bool IncludeAllPatches {
			get {
				return Get<bool>( "qIncludeAllPatches" );
			}
			set {
				Set<bool>( "qIncludeAllPatches", value );
			}
		}
	}
}
