/*
 * Holds two independent booleans under qInSelections and qMadeSelections.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxSelectionInfo
    {
        [JsonProperty("qInSelections")]
        bool InSelections { get; set; }

        [JsonProperty("qMadeSelections")]
        bool MadeSelections { get; set; }
    }
}
