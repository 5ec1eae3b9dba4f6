/*
 * Response holder that pairs a derived field, under qFields, with the boolean qReturn flag from
 * the same response.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GetDerivedFieldResult : IGetDerivedFieldResult
    {
        private NxDerivedField _fields;
        private bool _return;

        [JsonProperty("qFields")]
        public NxDerivedField Fields
        {
            get { return _fields; }
            set { _fields = value; }
        }

        [JsonProperty("qReturn")]
        public bool Return
        {
            get { return _return; }
            set { _return = value; }
        }
    }
}
