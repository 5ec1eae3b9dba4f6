/*
 * Two flags choosing whether variables and all patches are included, under qIncludeVariables and
 * qIncludeAllPatches.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxTempBookmarkOptions:IAbstractStructure
    {
        [JsonProperty("qIncludeVariables")]
        bool IncludeVariables { get; set; }

        [JsonProperty("qIncludeAllPatches")]
        bool IncludeAllPatches { get; set; }
    }
}
