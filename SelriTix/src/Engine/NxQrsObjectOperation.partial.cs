using Newtonsoft.Json;
using System;

namespace SelriTix.Engine {
	/// <summary>
	/// Enclosing class for resources
	/// </summary>
	///
	public partial interface INxQrsObjectOperation {

		///
		/// <summary>
		/// Number indicating the operation to be performed
		/// </summary>
		///
		int Operation { get; set; }

		///
		/// <summary>
		/// ID of the item to be operated upon
		/// </summary>
		///
		string ItemID { get; set; }

		///
		/// <summary>
		/// Object on which operation will be performed
		/// </summary>
		///
		NxQrsAppObject Item { get; set; }
	}
}
