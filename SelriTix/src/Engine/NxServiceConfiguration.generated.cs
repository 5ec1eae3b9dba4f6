using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Service configuration
	/// </summary>
	///
	[ValueClass]
	public class NxServiceConfiguration
	: INxServiceConfiguration {
		/// <summary>
		/// Name and Url start null; the Url is kept as a plain string and is not parsed or checked
		/// here.
		/// </summary>
		private string _name;
		private string _url;

		///
		/// <summary>
		/// Service name
		/// </summary>
		///
		[JsonProperty( "qName" )]
		public string Name {
			get {
				return this._name;
			}
			set {
				this._name = value;
			}
		}

		///
		/// <summary>
		/// Service Url
		/// </summary>
		///
		[JsonProperty( "qUrl" )]
		public string Url {
			get {
				return this._url;
			}
			set {
				this._url = value;
			}
		}
	}
}
