/*
 * Describes the bookmark list properties, whose qBookmarkListDef entry carries the definition of
 * the bookmark object view list.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client
{
    [PropertiesFor(typeof(BookmarkListLayout))]
    public partial interface IBookmarkListProperties : IGenericObjectListProperties
    {
        [JsonProperty("qBookmarkListDef")]
        BookmarkObjectViewListDef BookmarkListDef { get; set; }
    }
}
