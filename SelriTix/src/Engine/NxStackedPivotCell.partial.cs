using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// A cell in a stacked pivot page
	/// </summary>
	///
	public partial interface INxStackedPivotCell {

		///
		/// <summary>
		/// String representation of the value
		/// </summary>
		///
		string Text { get; set; }

		///
		/// <summary>
		/// Element reference into data model if it's a dimension
		/// </summary>
		///
		int ElemNo { get; set; }

		///
		/// <summary>
		/// Numeric value
		/// </summary>
		///
		double Value { get; set; }

		///
		/// <summary>
		/// True if this cell can be expanded
		/// </summary>
		///
		bool CanExpand { get; set; }

		///
		/// <summary>
		/// True if this cell can be collapsed
		/// </summary>
		///
		bool CanCollapse { get; set; }

		///
		/// <summary>
		/// Cell type
		/// </summary>
		///
		NxDimCellType Type { get; set; }

		///
		/// <summary>
		/// Maximum value in its row range
		/// </summary>
		///
		double MaxPos { get; set; }

		///
		/// <summary>
		/// Minimum negative value in its row range
		/// </summary>
		///
		double MinNeg { get; set; }

		///
		/// <summary>
		/// Number of cells under this one
		/// </summary>
		///
		int Up { get; set; }

		///
		/// <summary>
		/// Number of cells below this one
		/// </summary>
		///
		int Down { get; set; }

		///
		/// <summary>
		/// Row index
		/// </summary>
		///
		int Row { get; set; }

		///
		/// <summary>
		/// Cells inside this cell
		/// </summary>
		///
		IEnumerable<NxStackedPivotCell> SubNodes { get; set; }

		///
		/// <summary>
		/// Alternative dimensions and measures
		/// </summary>
		///
		NxAttributeExpressionValues AttrExps { get; set; }

		///
		/// <summary>
		/// Attribute dimension values.
		/// </summary>
		///
		NxAttributeDimValues AttrDims { get; set; }
	}
}
