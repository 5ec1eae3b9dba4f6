/*
 * Represents one node of a tree result as plain fields behind JSON-named properties, with no base
 * class and no constructor. A new node therefore starts with null strings and sequences, zero
 * numbers, false flags and the zero value of each enum. Nodes nests further NxTreeNode instances,
 * so a node carries its whole subtree, and Newtonsoft.Json walks that nesting recursively when it
 * serializes or deserializes.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxTreeNode : INxTreeNode
    {
        [JsonProperty("qText")]
        public string Text
        {
            get => _text;
            set => _text = value;
        }
        private string _text;

        [JsonProperty("qValue")]
        public double Value
        {
            get => _value;
            set => _value = value;
        }
        private double _value;

        [JsonProperty("qElemNo")]
        public int ElemNo
        {
            get => _elemNo;
            set => _elemNo = value;
        }
        private int _elemNo;

        [JsonProperty("qGroupPos")]
        public int GroupPos
        {
            get => _groupPos;
            set => _groupPos = value;
        }
        private int _groupPos;

        [JsonProperty("qGroupSize")]
        public int GroupSize
        {
            get => _groupSize;
            set => _groupSize = value;
        }
        private int _groupSize;

        [JsonProperty("qRow")]
        public int Row
        {
            get => _row;
            set => _row = value;
        }
        private int _row;

        [JsonProperty("qType")]
        public NxDimCellType Type
        {
            get => _type;
            set => _type = value;
        }
        private NxDimCellType _type;

        /// <summary>
        /// Values holds this node's NxTreeValue entries; it stays null until assigned, so
        /// enumerating it on a freshly built node throws.
        /// </summary>
        [JsonProperty("qValues")]
        public IEnumerable<NxTreeValue> Values
        {
            get => _values;
            set => _values = value;
        }
        private IEnumerable<NxTreeValue> _values;

        /// <summary>
        /// A node refers to children of its own type, and the serializer recurses through this
        /// property; a cycle placed here by hand would make serialization recurse without end.
        /// </summary>
        [JsonProperty("qNodes")]
        public IEnumerable<NxTreeNode> Nodes
        {
            get => _nodes;
            set => _nodes = value;
        }
        private IEnumerable<NxTreeNode> _nodes;

        [JsonProperty("qAttrExps")]
        public NxAttributeExpressionValues AttrExps
        {
            get => _attrExps;
            set => _attrExps = value;
        }
        private NxAttributeExpressionValues _attrExps;

        [JsonProperty("qAttrDims")]
        public NxAttributeDimValues AttrDims
        {
            get => _attrDims;
            set => _attrDims = value;
        }
        private NxAttributeDimValues _attrDims;

        /// <summary>
        /// MaxPos and MinNeg are independent double sequences; nothing here requires them to have
        /// the same length as each other or as Values.
        /// </summary>
        [JsonProperty("qMaxPos")]
        public IEnumerable<double> MaxPos
        {
            get => _maxPos;
            set => _maxPos = value;
        }
        private IEnumerable<double> _maxPos;

        [JsonProperty("qMinNeg")]
        public IEnumerable<double> MinNeg
        {
            get => _minNeg;
            set => _minNeg = value;
        }
        private IEnumerable<double> _minNeg;

        /// <summary>
        /// CanExpand and CanCollapse are stored separately, so both can be true or both false at
        /// once.
        /// </summary>
        [JsonProperty("qCanExpand")]
        public bool CanExpand
        {
            get => _canExpand;
            set => _canExpand = value;
        }
        private bool _canExpand;

        [JsonProperty("qCanCollapse")]
        public bool CanCollapse
        {
            get => _canCollapse;
            set => _canCollapse = value;
        }
        private bool _canCollapse;

        [JsonProperty("qState")]
        public StateEnumType State
        {
            get => _state;
            set => _state = value;
        }
        private StateEnumType _state;

        /// <summary>
        /// TreePath is a plain int sequence with no link checked against the Nodes nesting.
        /// </summary>
        [JsonProperty("qTreePath")]
        public IEnumerable<int> TreePath
        {
            get => _treePath;
            set => _treePath = value;
        }
        private IEnumerable<int> _treePath;
    }
}
