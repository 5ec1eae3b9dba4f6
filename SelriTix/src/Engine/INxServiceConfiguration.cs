/*
 * Names a service and gives its URL as plain strings under qName and qUrl.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxServiceConfiguration
    {
        [JsonProperty("qName")]
        string Name { get; set; }

        [JsonProperty("qUrl")]
        string Url { get; set; }
    }
}
