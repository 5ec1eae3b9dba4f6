using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Table cell with numeric value, used by some API methods as return value
	/// </summary>
	///
	public partial interface INxSimpleDimValue {

		///
		/// <summary>
		/// Formatted string
		/// </summary>
		///
		string Text { get; set; }

		///
		/// <summary>
		/// Element number
		/// </summary>
		///
		int ElemNo { get; set; }
	}
}
