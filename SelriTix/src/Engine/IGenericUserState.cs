/*
 * Binds a user state's bookmark and identifier to the JSON keys qBookmark and qId.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IGenericUserState
    {
        [JsonProperty("qBookmark")]
        NxBookmark Bookmark { get; set; }

        [JsonProperty("qId")]
        string Id { get; set; }
    }
}
