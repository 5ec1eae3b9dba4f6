/*
 * Holds an int node limit, a list of page tree nodes and a single page tree level object, under
 * qMaxNbrOfNodes, qTreeNodes and qTreeLevels.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxTreeDataOption
    {
        [JsonProperty("qMaxNbrOfNodes")]
        int MaxNbrOfNodes { get; set; }

        [JsonProperty("qTreeNodes")]
        IEnumerable<NxPageTreeNode> TreeNodes { get; set; }

        [JsonProperty("qTreeLevels")]
        NxPageTreeLevel TreeLevels { get; set; }
    }
}
