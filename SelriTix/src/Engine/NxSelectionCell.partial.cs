using Newtonsoft.Json;
using System;

namespace SelriTix.Engine {
	/// <summary>
	/// Selection information
	/// </summary>
	///
	public partial interface INxSelectionCell {

		///
		/// <summary>
		/// Cell type
		/// </summary>
		///
		NxSelectionCellType Type { get; set; }

		///
		/// <summary>
		/// Column
		/// </summary>
		///
		int Col { get; set; }

		///
		/// <summary>
		/// Row
		/// </summary>
		///
		int Row { get; set; }
	}
}
