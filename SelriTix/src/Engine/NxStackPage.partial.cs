using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Stacked column and rows, used by some API methods as return value
	/// </summary>
	///
	public partial interface INxStackPage {

		///
		/// <summary>
		/// Cells in this page
		/// </summary>
		///
		IEnumerable<NxStackedPivotCell> Data { get; set; }

		///
		/// <summary>
		/// Area this page represents
		/// </summary>
		///
		Rect Area { get; set; }
	}
}
