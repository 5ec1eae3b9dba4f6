/*
 * Describes one node of a tree-shaped result as a JSON-mapped contract. Newtonsoft.Json binds each
 * C# property to the key named in its attribute, and every key here is the property name with a q
 * prefix. Nodes nest through the Nodes collection, so a whole tree is a recursive chain of node
 * objects. Each node's per-column data sits in Values.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxTreeNode
    {
        [JsonProperty("qText")]
        string Text { get; set; }

        [JsonProperty("qValue")]
        double Value { get; set; }

        [JsonProperty("qElemNo")]
        int ElemNo { get; set; }

        [JsonProperty("qGroupPos")]
        int GroupPos { get; set; }

        [JsonProperty("qGroupSize")]
        int GroupSize { get; set; }

        [JsonProperty("qRow")]
        int Row { get; set; }

        [JsonProperty("qType")]
        NxDimCellType Type { get; set; }

        [JsonProperty("qValues")]
        IEnumerable<NxTreeValue> Values { get; set; }
        
        /// <summary>
        /// Typed as the concrete NxTreeNode, which gives Newtonsoft.Json a type it can construct
        /// when reading nested child nodes.
        /// </summary>
        [JsonProperty("qNodes")]
        IEnumerable<NxTreeNode> Nodes { get; set; }

        [JsonProperty("qAttrExps")]
        NxAttributeExpressionValues AttrExps { get; set; }

        [JsonProperty("qAttrDims")]
        NxAttributeDimValues AttrDims { get; set; }

	    [JsonProperty("qMaxPos")]
        IEnumerable<double> MaxPos { get; set; }

        [JsonProperty("qMinNeg")]
        IEnumerable<double> MinNeg { get; set; }

        [JsonProperty("qCanExpand")]
        bool CanExpand { get; set; }

        [JsonProperty("qCanCollapse")]
        bool CanCollapse { get; set; }

        [JsonProperty("qState")]
        StateEnumType State { get; set; }

        [JsonProperty("qTreePath")]
        IEnumerable<int> TreePath { get; set; }
    }
}
