using Newtonsoft.Json;
using System;

namespace SelriTix.Engine {
	/// <summary>
	/// Security rule evaluated in GarvovexRepoService
	/// </summary>
	///
	[ValueClass]
	public class NxQrsRule
	: INxQrsRule {
		/// <summary>
		/// Each value lives in its own field, so every member starts at its C# default: strings
		/// null, actions 0, disabled false.
		/// </summary>
		private string _id;
		private string _category;
		private string _type;
		private string _name;
		private string _rule;
		private string _resourceFilter;
		private int _actions;
		private string _comment;
		/// <summary>
		/// Defaults to false, so a new rule counts as enabled unless disabled is set.
		/// </summary>
		private bool _disabled;

		///
		/// <summary>
		/// Security rule Id
		/// </summary>
		///
		[JsonProperty( "qid" )]
		public string id {
			get {
				return this._id;
			}
			set {
				this._id = value;
			}
		}

		///
		/// <summary>
		/// Security rule category
		/// </summary>
		///
		[JsonProperty( "qcategory" )]
		public string category {
			get {
				return this._category;
			}
			set {
				this._category = value;
			}
		}

		///
		/// <summary>
		/// qType is set by the server and will be either "Custom" or "Default" depending on if the rule is a user defined one or one that is installed with the QRS by default
		/// </summary>
		///
		[JsonProperty( "qtype" )]
		public string type {
			get {
				return this._type;
			}
			set {
				this._type = value;
			}
		}

		///
		/// <summary>
		/// Security rule name
		/// </summary>
		///
		[JsonProperty( "qname" )]
		public string name {
			get {
				return this._name;
			}
			set {
				this._name = value;
			}
		}

		///
		/// <summary>
		/// Actual rule that is evaluated in the QRS
		/// </summary>
		///
		[JsonProperty( "qrule" )]
		public string rule {
			get {
				return this._rule;
			}
			set {
				this._rule = value;
			}
		}

		///
		/// <summary>
		/// String which defines basically what PUT, GETs etc that the rules are applied to
		/// </summary>
		///
		[JsonProperty( "qresourceFilter" )]
		public string resourceFilter {
			get {
				return this._resourceFilter;
			}
			set {
				this._resourceFilter = value;
			}
		}

		///
		/// <summary>
		/// Bit mask that represents the actions that the security rule covers. 1 = Create, 2 = Read 4 = Update 8 = Delete 16 = Export 32 = Publish
		/// </summary>
		///
		[JsonProperty( "qactions" )]
		public int actions {
			// Combine flags with bitwise OR: Create, Read and Update is 1|2|4 = 7; Read and Export
			// is 2|16 = 18. The default 0 covers no actions.
			get {
				return this._actions;
			}
			set {
				this._actions = value;
			}
		}

		///
		/// <summary>
		/// Security rule comment
		/// </summary>
		///
		[JsonProperty( "qcomment" )]
		public string comment {
			get {
				return this._comment;
			}
			set {
				this._comment = value;
			}
		}

		///
		/// <summary>
		/// Indicates if the rule is disabled or not
		/// </summary>
		///
		[JsonProperty( "qdisabled" )]
		public bool disabled {
			get {
				return this._disabled;
			}
			set {
				this._disabled = value;
			}
		}
	}
}
