using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Number of values in different states<br> <b>qLocked</b>: Number of locked values<br> <b>qSelected</b>: Number of selected values<br> <b>qOption</b>: Number of optional (white) values<br> <b>qDeselect</b>: Number of deselected (gray) values<br> <b>qAlternative</b>: Number of alternative (green) values<br> <b>qExclude</b>: Number of excluded values<br> <b>qSelectedExlcluded</b>:Number of selected excluded values<br> <b>qLockedExcluded</b>: Number of locked excluded values<br>
	/// </summary>
	///
	[ValueClass]
	public class NxStateCounts
	: INxStateCounts {
		/// <summary>
		/// Each state has its own counter, and all of them start at 0.
		/// </summary>
		private int _locked;
		private int _selected;
		private int _option;
		/// <summary>
		/// The JsonProperty names here, such as "qDeselected" and "qSelectedExcluded", are the keys
		/// actually written, so match them exactly.
		/// </summary>
		private int _deselected;
		private int _alternative;
		private int _excluded;
		/// <summary>
		/// SelectedExcluded and LockedExcluded are stored apart from Selected and Locked; nothing
		/// here derives one from another.
		/// </summary>
		private int _selectedExcluded;
		private int _lockedExcluded;

		///
		/// <summary>
		/// Locked values
		/// </summary>
		///
		[JsonProperty( "qLocked" )]
		public int Locked {
			get {
				return this._locked;
			}
			set {
				// Counts are plain ints set independently: Locked = 2 and Selected = 5 stay as
				// given, and no total is kept.
				this._locked = value;
			}
		}

		///
		/// <summary>
		/// Selected values
		/// </summary>
		///
		[JsonProperty( "qSelected" )]
		public int Selected {
			get {
				return this._selected;
			}
			set {
				this._selected = value;
			}
		}

		///
		/// <summary>
		/// Optional values
		/// </summary>
		///
		[JsonProperty( "qOption" )]
		public int Option {
			get {
				return this._option;
			}
			set {
				this._option = value;
			}
		}

		///
		/// <summary>
		/// Deselected values
		/// </summary>
		///
		[JsonProperty( "qDeselected" )]
		public int Deselected {
			get {
				return this._deselected;
			}
			set {
				this._deselected = value;
			}
		}

		///
		/// <summary>
		/// Alternative values
		/// </summary>
		///
		[JsonProperty( "qAlternative" )]
		public int Alternative {
			get {
				return this._alternative;
			}
			set {
				this._alternative = value;
			}
		}

		///
		/// <summary>
		/// Excluded values
		/// </summary>
		///
		[JsonProperty( "qExcluded" )]
		public int Excluded {
			get {
				return this._excluded;
			}
			set {
				this._excluded = value;
			}
		}

		///
		/// <summary>
		/// Selected excluded values
		/// </summary>
		///
		[JsonProperty( "qSelectedExcluded" )]
		public int SelectedExcluded {
			get {
				return this._selectedExcluded;
			}
			set {
				this._selectedExcluded = value;
			}
		}

		///
		/// <summary>
		/// Locked excluded values
		/// </summary>
		///
		[JsonProperty( "qLockedExcluded" )]
		public int LockedExcluded {
			get {
				return this._lockedExcluded;
			}
			set {
				this._lockedExcluded = value;
			}
		}
	}
}
