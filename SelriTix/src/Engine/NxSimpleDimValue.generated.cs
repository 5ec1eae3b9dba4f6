using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Table cell with numeric value, used by some API methods as return value
	/// </summary>
	///
	[ValueClass]
	public class NxSimpleDimValue
	: INxSimpleDimValue {
		private string _text;
		/// <summary>
		/// ElemNo is an int that defaults to 0 when unset; Text is null until set.
		/// </summary>
		private int _elemNo;

		///
		/// <summary>
		/// Formatted string
		/// </summary>
		///
		[JsonProperty( "qText" )]
		public string Text {
			get {
				return this._text;
			}
			set {
				this._text = value;
			}
		}

		///
		/// <summary>
		/// Element number
		/// </summary>
		///
		[JsonProperty( "qElemNo" )]
		public int ElemNo {
			get {
				return this._elemNo;
			}
			set {
				this._elemNo = value;
			}
		}
	}
}
