using Newtonsoft.Json;
using System;

namespace SelriTix.Engine {
	/// <summary>
	/// Expression for a range selection
	/// </summary>
	///
	[ValueClass]
	public class NxRangeSelectInfo
	: INxRangeSelectInfo {
		private Range _range;
		/// <summary>
		/// MeasureIx starts at 0 when not set, which cannot be told apart from an explicit index 0.
		/// </summary>
		private int _measureIx;

		///
		/// <summary>
		/// Range
		/// </summary>
		///
		[JsonProperty( "qRange" )]
		public Range Range {
			get {
				return this._range;
			}
			set {
				this._range = value;
			}
		}

		///
		/// <summary>
		/// Measure index
		/// </summary>
		///
		[JsonProperty( "qMeasureIx" )]
		public int MeasureIx {
			get {
				return this._measureIx;
			}
			set {
				this._measureIx = value;
			}
		}
	}
}
