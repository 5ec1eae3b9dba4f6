/*
 * Holds the path separator as a string under qPathSeparator.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxSystemProperties
    {
        [JsonProperty("qPathSeparator")]
        string PathSeparator { get; set; }
    }
}
