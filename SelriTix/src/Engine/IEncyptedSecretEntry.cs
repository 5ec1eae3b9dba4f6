/*
 * Holds a secret string, an IV string and a legacy secret string, each under its q-prefixed JSON
 * key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine;

[JsonObject]
[ValueClass]
public interface IEncyptedSecretEntry : IAbstractStructure
{
    [JsonProperty("qSecret")]
    string Secret { get; set; }

    [JsonProperty("qIV")]
    string IV { get; set; }

    [JsonProperty("qLegacySecret")]
    string LegacySecret { get; set; }
}
