/*
 * Describes one selected cell as a cell type plus column and row, kept in plain backing fields and
 * mapped to JSON by the property attributes.
 */
using Newtonsoft.Json;
using System;

namespace SelriTix.Engine {
	/// <summary>
	/// Selection information
	/// </summary>
	///
	[ValueClass]
	public class NxSelectionCell
	: INxSelectionCell {
		/// <summary>
		/// Unset fields keep C# defaults: the zero value of the enum and 0 for column and row.
		/// </summary>
		private NxSelectionCellType _type;
		private int _col;
		private int _row;

		///
		/// <summary>
		/// Cell type
		/// </summary>
		///
		[JsonProperty( "qType" )]
		public NxSelectionCellType Type {
			get {
				return this._type;
			}
			set {
				this._type = value;
			}
		}

		///
		/// <summary>
		/// Column
		/// </summary>
		///
		[JsonProperty( "qCol" )]
		public int Col {
			get {
				return this._col;
			}
			set {
				this._col = value;
			}
		}

		///
		/// <summary>
		/// Row
		/// </summary>
		///
		[JsonProperty( "qRow" )]
		public int Row {
			get {
				return this._row;
			}
			set {
				this._row = value;
			}
		}
	}
}
