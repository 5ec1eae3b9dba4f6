using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Information about a user, needed by user activity
	/// </summary>
	///
	public partial interface INxQrsUserFull : IAbstractStructure {

		///
		/// <summary>
		/// ID in Garvovex Sense Repository Service
		/// </summary>
		///
		string id { get; set; }

		///
		/// <summary>
		/// User Id in the user directory
		/// </summary>
		///
		string userId { get; set; }

		///
		/// <summary>
		/// User directory
		/// </summary>
		///
		string userDirectory { get; set; }

		///
		/// <summary>
		/// User's name in the user directory
		/// </summary>
		///
		string name { get; set; }
	}
}
