/*
 * Pairs an InteractDef with a boolean result, bound to the JSON keys qDef and qReturn.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGetInteractResult
    {
        [JsonProperty("qDef")]
        InteractDef Def { get; set; }

        [JsonProperty("qReturn")]
        bool Return { get; set; }
    }
}
