using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Number of values in different states<br> <b>qLocked</b>: Number of locked values<br> <b>qSelected</b>: Number of selected values<br> <b>qOption</b>: Number of optional (white) values<br> <b>qDeselect</b>: Number of deselected (gray) values<br> <b>qAlternative</b>: Number of alternative (green) values<br> <b>qExclude</b>: Number of excluded values<br> <b>qSelectedExlcluded</b>:Number of selected excluded values<br> <b>qLockedExcluded</b>: Number of locked excluded values<br>
	/// </summary>
	///
	public partial interface INxStateCounts {

		///
		/// <summary>
		/// Locked values
		/// </summary>
		///
		int Locked { get; set; }

		///
		/// <summary>
		/// Selected values
		/// </summary>
		///
		int Selected { get; set; }

		///
		/// <summary>
		/// Optional values
		/// </summary>
		///
		int Option { get; set; }

		///
		/// <summary>
		/// Deselected values
		/// </summary>
		///
		int Deselected { get; set; }

		///
		/// <summary>
		/// Alternative values
		/// </summary>
		///
		int Alternative { get; set; }

		///
		/// <summary>
		/// Excluded values
		/// </summary>
		///
		int Excluded { get; set; }

		///
		/// <summary>
		/// Selected excluded values
		/// </summary>
		///
		int SelectedExcluded { get; set; }

		///
		/// <summary>
		/// Locked excluded values
		/// </summary>
		///
		int LockedExcluded { get; set; }
	}
}
