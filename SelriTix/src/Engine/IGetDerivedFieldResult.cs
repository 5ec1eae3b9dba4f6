/*
 * Pairs an NxDerivedField with a qReturn boolean; Fields holds a single value, not a list.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGetDerivedFieldResult
    {
        [JsonProperty("qFields")]
        NxDerivedField Fields { get; set; }

        [JsonProperty("qReturn")]
        bool Return { get; set; }
    }
}
