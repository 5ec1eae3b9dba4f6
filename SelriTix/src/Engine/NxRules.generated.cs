using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Security rule information
	/// </summary>
	///
	[ValueClass]
	public class NxRules
	: INxRules {
		/// <summary>
		/// Starts null rather than empty, so check for null before enumerating.
		/// </summary>
		private IEnumerable<NxQrsRule> _rules;

		///
		/// <summary>
		/// Security rules
		/// </summary>
		///
		[JsonProperty( "qRules" )]
		public IEnumerable<NxQrsRule> Rules {
			get {
				return this._rules;
			}
			set {
				this._rules = value;
			}
		}
	}
}
