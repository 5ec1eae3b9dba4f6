using Newtonsoft.Json;
using System;

namespace SelriTix.Engine {
	/// <summary>
	/// Security rule evaluated in GarvovexRepoService
	/// </summary>
	///
	public partial interface INxQrsRule {

		///
		/// <summary>
		/// Security rule Id
		/// </summary>
		///
		string id { get; set; }

		///
		/// <summary>
		/// Security rule category
		/// </summary>
		///
		string category { get; set; }

		///
		/// <summary>
		/// qType is set by the server and will be either "Custom" or "Default" depending on if the rule is a user defined one or one that is installed with the QRS by default
		/// </summary>
		///
		string type { get; set; }

		///
		/// <summary>
		/// Security rule name
		/// </summary>
		///
		string name { get; set; }

		///
		/// <summary>
		/// Actual rule that is evaluated in the QRS
		/// </summary>
		///
		string rule { get; set; }

		///
		/// <summary>
		/// String which defines basically what PUT, GETs etc that the rules are applied to
		/// </summary>
		///
		string resourceFilter { get; set; }

		///
		/// <summary>
		/// Bit mask that represents the actions that the security rule covers. 1 = Create, 2 = Read 4 = Update 8 = Delete 16 = Export 32 = Publish
		/// </summary>
		///
		int actions { get; set; }

		///
		/// <summary>
		/// Security rule comment
		/// </summary>
		///
		string comment { get; set; }

		///
		/// <summary>
		/// Indicates if the rule is disabled or not
		/// </summary>
		///
		bool disabled { get; set; }
	}
}
