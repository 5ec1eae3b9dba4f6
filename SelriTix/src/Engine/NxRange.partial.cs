using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Specification of a range:<br> <b>qFrom</b>: starting row<br> <b>qCount</b>: number of rows
	/// </summary>
	///
	public partial interface INxRange {

		///
		/// <summary>
		/// Starting row
		/// </summary>
		///
		int From { get; set; }

		///
		/// <summary>
		/// Maximum number of rows
		/// </summary>
		///
		int Count { get; set; }
	}
}
