using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Table cell with numeric value, used by some API methods as return value
	/// </summary>
	///
	[ValueClass]
	public class NxSimpleValue
	: INxSimpleValue {
		private string _text;
		/// <summary>
		/// Num is a double defaulting to 0.0, so an unset value reads the same as a real zero.
		/// </summary>
		private double _num;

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
		/// Numeric value
		/// </summary>
		///
		[JsonProperty( "qNum" )]
		public double Num {
			get {
				return this._num;
			}
			set {
				this._num = value;
			}
		}
	}
}
