using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Specification of a range:<br> <b>qFrom</b>: starting row<br> <b>qCount</b>: number of rows
	/// </summary>
	///
	[ValueClass]
	public class NxRange
	: INxRange {
		/// <summary>
		/// Example: From = 10 and Count = 5 ask for rows 10 through 14 at most. Both start at 0.
		/// </summary>
		private int _from;
		private int _count;

		///
		/// <summary>
		/// Starting row
		/// </summary>
		///
		[JsonProperty( "qFrom" )]
		public int From {
			get {
				return this._from;
			}
			set {
				this._from = value;
			}
		}

		///
		/// <summary>
		/// Maximum number of rows
		/// </summary>
		///
		[JsonProperty( "qCount" )]
		public int Count {
			get {
				return this._count;
			}
			set {
				this._count = value;
			}
		}
	}
}
