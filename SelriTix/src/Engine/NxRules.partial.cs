using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Security rule information
	/// </summary>
	///
	public partial interface INxRules {

		///
		/// <summary>
		/// Security rules
		/// </summary>
		///
		IEnumerable<NxQrsRule> Rules { get; set; }
	}
}
