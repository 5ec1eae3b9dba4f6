/*
 * Maps a URL path to a file path under qUrlPath and qFilePath.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxQrsStaticContentItem
    {
        [JsonProperty("qUrlPath")]
        string UrlPath { get; set; }

        [JsonProperty("qFilePath")]
        string FilePath { get; set; }
    }
}
