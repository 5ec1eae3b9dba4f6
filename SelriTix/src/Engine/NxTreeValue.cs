/*
 * Holds one value cell of a tree node: text, number and attribute expression and dimension values,
 * all in plain fields. With no constructor, both attribute holders start null until assigned or
 * deserialized.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxTreeValue : INxTreeValue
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

        /// <summary>
        /// The same two attribute types appear on NxTreeNode, so node-level and value-level
        /// attributes share one shape but are stored separately.
        /// </summary>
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
    }
}
