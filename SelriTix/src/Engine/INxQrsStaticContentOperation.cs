/*
 * Pairs an operation code with a static content item; unlike the other operation shapes it carries
 * no item ID.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxQrsStaticContentOperation
    {
        [JsonProperty("qOperation")]
        int Operation { get; set; }

        [JsonProperty("qItem")]
        NxQrsStaticContentItem Item { get; set; }
    }
}
