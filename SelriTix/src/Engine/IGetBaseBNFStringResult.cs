/*
 * Carries the BNF grammar as one string plus a hash string, keyed qBnfStr and qBnfHash.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGetBaseBNFStringResult
    {
        [JsonProperty("qBnfStr")]
        string BnfStr { get; set; }

        [JsonProperty("qBnfHash")]
        string BnfHash { get; set; }
    }
}
