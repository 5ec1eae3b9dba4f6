using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Defines if created through selections or through capturing the current state of the app as a temporary bookmark
	/// </summary>
	///
	public partial interface INxTempBookmarkOptions : IAbstractStructure {

		///
		/// <summary>
		/// Defines if variables should be included
		/// </summary>
		///
		bool IncludeVariables { get; set; }

		///
		/// <summary>
		/// Defines if all patches should be included
		/// </summary>
		///
		bool IncludeAllPatches { get; set; }
	}
}
