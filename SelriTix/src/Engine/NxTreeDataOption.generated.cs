using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Tree structure with scope size
	/// </summary>
	///
	[ValueClass]
	public class NxTreeDataOption
	: INxTreeDataOption {
		/// <summary>
		/// MaxNbrOfNodes starts at 0 while TreeNodes and TreeLevels start null; TreeNodes holds the
		/// root nodes only.
		/// </summary>
		private int _maxNbrOfNodes;
		private IEnumerable<NxPageTreeNode> _treeNodes;
		/// <summary>
		/// TreeLevels is a single NxPageTreeLevel, not a collection like TreeNodes.
		/// </summary>
		private NxPageTreeLevel _treeLevels;

		///
		/// <summary>
		/// Maximum number of nodes
		/// </summary>
		///
		[JsonProperty( "qMaxNbrOfNodes" )]
		public int MaxNbrOfNodes {
			get {
				return this._maxNbrOfNodes;
			}
			set {
				this._maxNbrOfNodes = value;
			}
		}

		///
		/// <summary>
		/// Root nodes of the trees
		/// </summary>
		///
		[JsonProperty( "qTreeNodes" )]
		public IEnumerable<NxPageTreeNode> TreeNodes {
			get {
				return this._treeNodes;
			}
			set {
				this._treeNodes = value;
			}
		}

		///
		/// <summary>
		/// Levels when skipping levels
		/// </summary>
		///
		[JsonProperty( "qTreeLevels" )]
		public NxPageTreeLevel TreeLevels {
			get {
				return this._treeLevels;
			}
			set {
				this._treeLevels = value;
			}
		}
	}
}
