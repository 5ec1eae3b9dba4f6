using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client
{
    /// <summary>
    /// This view and IBookmarkObjectViewDef declare the same five JSON keys. A key added to one
    /// needs adding to the other, or layout and properties drift apart.
    /// </summary>
    [LayoutFor(typeof(BookmarkObjectViewDef))]
    public partial interface IBookmarkObjectView : IJsonObject
    {
        /// <summary>
        /// A description
        /// </summary>
        [JsonProperty("description")]
        string Description { get; set; }

        /// <summary>
        /// The Title part of a navigation point
        /// </summary>
        [JsonProperty("title")]
        string Title { get; set; }

        /// <summary>
        /// The SheetId
        /// </summary>
        [JsonProperty("sheetId")]
        string SheetId { get; set; }

        /// <summary>
        /// Selection fields
        /// </summary>
        [JsonProperty("selectionFields")]
        string SelectionFields { get; set; }
 
        /// <summary>
        /// Creation fields
        /// </summary>
        [JsonProperty("creationDate")]
        string CreationDate { get; set; }
    }

    /// <summary>
    /// The properties side of BookmarkObjectView, with the same keys, names and string types as the
    /// view.
    /// </summary>
    [PropertiesFor(typeof(BookmarkObjectView))]
    public partial interface IBookmarkObjectViewDef : IJsonObject
    {
        /// <summary>
        /// A Description
        /// </summary>
        [JsonProperty("description")]
        string Description { get; set; }

        /// <summary>
        /// The Title part of a navigation point (note that within a navigation point list,
        /// the NxtTitle is guaranteed to be unique. However, if there are more than one
        /// navigation point list, each containing a title with the same value possible, then
        /// trouble might arise. In these cases it is recommended to use the NxtId instead
        /// </summary>
        [JsonProperty("title")]
        string Title { get; set; }

        /// <summary>
        /// The Sheet Id
        /// </summary>
        [JsonProperty("sheetId")]
        string SheetId { get; set; }

        /// <summary>
        /// Selection fields
        /// </summary>
        [JsonProperty("selectionFields")]
        string SelectionFields { get; set; }

        /// <summary>
        /// Creation fields
        /// </summary>
        [JsonProperty("creationDate")]
        string CreationDate { get; set; }
    }

    /// <summary>
    /// Bookmark list and generic list entry container
    /// </summary>
    [LayoutFor(typeof(BookmarkObjectViewListDef))]
    public partial interface IBookmarkObjectViewList : SelriTix.Engine.IBookmarkList
    {
        /// <summary>
        /// Each item wraps one BookmarkObjectView in qData, together with the container entry
        /// fields inherited from INxContainerEntry.
        /// </summary>
        [JsonProperty("qItems")]
        IEnumerable<BookmarkObjectViewListContainer> Items { get; set; }
    }

    /// <summary>
    /// This is the typed entry that fills qItems, so its qData must stay the view type, not the Def
    /// type.
    /// </summary>
    public partial interface IBookmarkObjectViewListContainer : INxContainerEntry
    {
        [JsonProperty("qData")]
        BookmarkObjectView Data { get; set; }
    }

    /// <summary>
    /// Defines a list of bookmarks in a bookmark list. All items are of type
    /// NxBookmarkObjectView. This class is also an example of how to base a list definition on the
    /// generic list.
    /// </summary>
    [PropertiesFor(typeof(BookmarkObjectViewList))]
    public partial interface IBookmarkObjectViewListDef : SelriTix.Engine.IBookmarkListDef
    {
        /// <summary>
        /// Here qData holds the definition applied to the list items, unlike qData in each
        /// container entry, which carries the resulting view.
        /// </summary>
        [JsonProperty("qData")]
        BookmarkObjectViewDef Data { get; set; }

        [JsonProperty("qType")]
        string Type { get; set; }
    }
}
