using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Information about selection state in an app
	/// </summary>
	///
	public partial interface INxSelectionInfo {

		///
		/// <summary>
		/// Describes if we are in selection mode in an app
		/// </summary>
		///
		bool InSelections { get; set; }

		///
		/// <summary>
		/// Describes if we have made selections in an app
		/// </summary>
		///
		bool MadeSelections { get; set; }
	}
}
