using Newtonsoft.Json;
using System;

namespace SelriTix.Engine {
	/// <summary>
	/// Expression for a range selection
	/// </summary>
	///
	public partial interface INxRangeSelectInfo {

		///
		/// <summary>
		/// Range
		/// </summary>
		///
		Range Range { get; set; }

		///
		/// <summary>
		/// Measure index
		/// </summary>
		///
		int MeasureIx { get; set; }
	}
}
