using Newtonsoft.Json;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// Tree structure with scope size
	/// </summary>
	///
	public partial interface INxTreeDataOption {

		///
		/// <summary>
		/// Maximum number of nodes
		/// </summary>
		///
		int MaxNbrOfNodes { get; set; }

		///
		/// <summary>
		/// Root nodes of the trees
		/// </summary>
		///
		IEnumerable<NxPageTreeNode> TreeNodes { get; set; }

		///
		/// <summary>
		/// Levels when skipping levels
		/// </summary>
		///
		NxPageTreeLevel TreeLevels { get; set; }
	}
}
