/*
 * Holds a selected index, a cardinality and a FieldValue, serialized under qSelectedIndex,
 * qCardinality and qValue.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IOneAndOnlyOneSelection
    {
        [JsonProperty("qSelectedIndex")]
        int SelectedIndex { get; set; }

        [JsonProperty("qCardinality")]
        int Cardinality { get; set; }

        [JsonProperty("qValue")]
        FieldValue Value { get; set; }
    }
}
