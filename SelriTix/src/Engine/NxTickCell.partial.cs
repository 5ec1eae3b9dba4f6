using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Selected tick cell
	/// </summary>
	///
	public partial interface INxTickCell {

		///
		/// <summary>
		/// Text
		/// </summary>
		///
		string Text { get; set; }

		///
		/// <summary>
		/// Start
		/// </summary>
		///
		double Start { get; set; }

		///
		/// <summary>
		/// End
		/// </summary>
		///
		double End { get; set; }
	}
}
