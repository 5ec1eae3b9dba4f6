/*
 * Wraps one string value under the JSON key qvalue.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsRestEndpointHandle:IAbstractStructure
    {
        [JsonProperty("qvalue")]
        string value { get; set; }
    }

}
