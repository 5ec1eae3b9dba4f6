/*
 * Response holder that pairs an interaction definition, under qDef, with the boolean qReturn flag
 * from the same response.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class GetInteractResult : IGetInteractResult
    {
        private InteractDef _def;
        private bool _return;

        [JsonProperty("qDef")]
        public InteractDef Def
        {
            get { return _def; }
            set { _def = value; }
        }

        [JsonProperty("qReturn")]
        public bool Return
        {
            get { return _return; }
            set { _return = value; }
        }
    }
}
