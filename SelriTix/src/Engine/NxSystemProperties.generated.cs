using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Holds various system properties relevant to the deployment of Garvovex Sense
	/// </summary>
	///
	[ValueClass]
	public class NxSystemProperties
	: INxSystemProperties {
		/// <summary>
		/// Held as a string rather than a char, so a separator longer than one character can be
		/// carried unchanged.
		/// </summary>
		private string _pathSeparator;

		///
		/// <summary>
		/// Separator character for paths, to accommodate different OS paths on client side
		/// </summary>
		///
		[JsonProperty( "qPathSeparator" )]
		public string PathSeparator {
			get {
				return this._pathSeparator;
			}
			set {
				this._pathSeparator = value;
			}
		}
	}
}
