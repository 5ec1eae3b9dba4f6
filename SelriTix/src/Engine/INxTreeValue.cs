/*
 * Carries one tree value: display text, a numeric value, attribute expression values and attribute
 * dimension values, each bound to its q-prefixed JSON key.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxTreeValue
    {
        [JsonProperty("qText")]
        string Text { get; set; }

        [JsonProperty("qValue")]
        double Value { get; set; }

        [JsonProperty("qAttrExps")]
        NxAttributeExpressionValues AttrExps { get; set; }

        [JsonProperty("qAttrDims")]
        NxAttributeDimValues AttrDims { get; set; }
    }
}
