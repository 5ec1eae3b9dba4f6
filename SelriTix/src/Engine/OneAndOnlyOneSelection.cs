/*
 * A value class holding a selected index, a cardinality and a FieldValue, each read from and
 * written to its q-prefixed wire key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class OneAndOnlyOneSelection : IOneAndOnlyOneSelection
    {
        [JsonProperty("qSelectedIndex")]
        public int SelectedIndex { get; set; }

        [JsonProperty("qCardinality")]
        public int Cardinality { get; set; }

        [JsonProperty("qValue")]
        public FieldValue Value { get; set; }
    }
}
