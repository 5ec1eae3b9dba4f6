using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Stacked column and rows, used by some API methods as return value
	/// </summary>
	///
	[ValueClass]
	public class NxStackPage
	: INxStackPage {
		/// <summary>
		/// Data starts null rather than empty; Area is stored separately and is not derived from
		/// the cells.
		/// </summary>
		private IEnumerable<NxStackedPivotCell> _data;
		private Rect _area;

		///
		/// <summary>
		/// Cells in this page
		/// </summary>
		///
		[JsonProperty( "qData" )]
		public IEnumerable<NxStackedPivotCell> Data {
			get {
				return this._data;
			}
			set {
				this._data = value;
			}
		}

		///
		/// <summary>
		/// Area this page represents
		/// </summary>
		///
		[JsonProperty( "qArea" )]
		public Rect Area {
			get {
				return this._area;
			}
			set {
				this._area = value;
			}
		}
	}
}
