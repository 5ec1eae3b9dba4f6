/*
 * Describes the bookmark list layout, whose qBookmarkList entry holds the list of bookmark object
 * views.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client
{
    [LayoutFor(typeof (BookmarkListProperties))]
    public partial interface IBookmarkListLayout : IGenericObjectListLayout
    {
        [JsonProperty("qBookmarkList")]
        BookmarkObjectViewList BookmarkList { get; set; }
    }
}
