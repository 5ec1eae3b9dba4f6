/*
 * Returns an id string and a boolean Return flag as two plain fields, serialized by Json.NET under
 * qId and qReturn.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class StoreTempSelectionStateResult : IStoreTempSelectionStateResult
    {
        private string _id;

        [JsonProperty("qId")]
        public string Id
        {
            get => _id;
            set => _id = value;
        }

        private bool _return;

        [JsonProperty("qReturn")]
        public bool Return
        {
            get => _return;
            set => _return = value;
        }
    }
}
