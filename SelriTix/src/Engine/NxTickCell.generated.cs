/*
 * Carries one selected tick cell: its label text and a start and end value, stored in plain fields
 * and serialized under qText, qStart and qEnd.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Selected tick cell
	/// </summary>
	///
	[ValueClass]
	public class NxTickCell
	: INxTickCell {
		private string _text;
		/// <summary>
		/// Nothing ties Start to End, so either order is stored exactly as given.
		/// </summary>
		private double _start;
		private double _end;

		///
		/// <summary>
		/// Text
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
		/// Start
		/// </summary>
		///
		[JsonProperty( "qStart" )]
		public double Start {
			get {
				return this._start;
			}
			set {
				this._start = value;
			}
		}

		///
		/// <summary>
		/// End
		/// </summary>
		///
		[JsonProperty( "qEnd" )]
		public double End {
			get {
				return this._end;
			}
			set {
				this._end = value;
			}
		}
	}
}
