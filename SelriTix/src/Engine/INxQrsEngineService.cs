/*
 * Names a service and nests its settings object; the C# names and JSON keys are lowercase after
 * the q prefix.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxQrsEngineService:IAbstractStructure
    {
        [JsonProperty("qname")]
        string name { get; set; }

        [JsonProperty("qsettings")]
        NxQrsEngineSettings settings { get; set; }
    }
}
