using Newtonsoft.Json;
using System;

namespace SelriTix.Engine {
	/// <summary>
	/// Enclosing class for resources
	/// </summary>
	///
	[ValueClass]
	public class NxQrsObjectOperation
	: INxQrsObjectOperation {
		/// <summary>
		/// Fields hold plain C# defaults: Operation is 0, ItemID and Item are null until set, so an
		/// unset Operation cannot be told apart from an explicit 0.
		/// </summary>
		private int _operation;
		private string _itemID;
		private NxQrsAppObject _item;

		///
		/// <summary>
		/// Number indicating the operation to be performed
		/// </summary>
		///
		[JsonProperty( "qOperation" )]
		public int Operation {
			get {
				return this._operation;
			}
			set {
				this._operation = value;
			}
		}

		///
		/// <summary>
		/// ID of the item to be operated upon
		/// </summary>
		///
		[JsonProperty( "qItemID" )]
		public string ItemID {
			get {
				return this._itemID;
			}
			set {
				this._itemID = value;
			}
		}

		///
		/// <summary>
		/// Object on which operation will be performed
		/// </summary>
		///
		[JsonProperty( "qItem" )]
		public NxQrsAppObject Item {
			get {
				return this._item;
			}
			set {
				this._item = value;
			}
		}
	}
}
