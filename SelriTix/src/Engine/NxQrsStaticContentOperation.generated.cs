using Newtonsoft.Json;
using System;

namespace SelriTix.Engine {
	/// <summary>
	/// Enclosing class for resources
	/// </summary>
	///
	[ValueClass]
	public class NxQrsStaticContentOperation
	: INxQrsStaticContentOperation {
		/// <summary>
		/// Operation starts at 0 and Item at null. Unlike NxQrsObjectOperation there is no separate
		/// item id field.
		/// </summary>
		private int _operation;
		private NxQrsStaticContentItem _item;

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
		/// Object on which operation will be performed
		/// </summary>
		///
		[JsonProperty( "qItem" )]
		public NxQrsStaticContentItem Item {
			get {
				return this._item;
			}
			set {
				this._item = value;
			}
		}
	}
}
