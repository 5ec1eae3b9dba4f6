using Newtonsoft.Json;

namespace SelriTix.Engine {
	/// <summary>
	/// Information about selection state in an app
	/// </summary>
	///
	[ValueClass]
	public class NxSelectionInfo
	: INxSelectionInfo {
		/// <summary>
		/// Both flags default to false, which reads as not in selection mode and no selections
		/// made.
		/// </summary>
		private bool _inSelections;
		private bool _madeSelections;

		///
		/// <summary>
		/// Describes if we are in selection mode in an app
		/// </summary>
		///
		[JsonProperty( "qInSelections" )]
		public bool InSelections {
			get {
				return this._inSelections;
			}
			set {
				this._inSelections = value;
			}
		}

		///
		/// <summary>
		/// Describes if we have made selections in an app
		/// </summary>
		///
		[JsonProperty( "qMadeSelections" )]
		public bool MadeSelections {
			get {
				return this._madeSelections;
			}
			set {
				this._madeSelections = value;
			}
		}
	}
}
