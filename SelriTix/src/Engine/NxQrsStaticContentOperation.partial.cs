using Newtonsoft.Json;
using System;

namespace SelriTix.Engine {
	/// <summary>
	/// Enclosing class for resources
	/// </summary>
	///
	public partial interface INxQrsStaticContentOperation {

		///
		/// <summary>
		/// Number indicating the operation to be performed
		/// </summary>
		///
		int Operation { get; set; }

		///
		/// <summary>
		/// Object on which operation will be performed
		/// </summary>
		///
		NxQrsStaticContentItem Item { get; set; }
	}
}
