using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Table cell with numeric value, used by some API methods as return value
	/// </summary>
	///
	public partial interface INxSimpleValue {

		///
		/// <summary>
		/// Formatted string
		/// </summary>
		///
		string Text { get; set; }

		///
		/// <summary>
		/// Numeric value
		/// </summary>
		///
		double Num { get; set; }
	}
}
