using SelriTix.Engine;
using Newtonsoft.Json;
namespace SelriTix.Client
{
    /// <summary>
    /// Paired with BookmarkProperties, which uses the same sheetId, selectionFields and
    /// creationDate keys. All three are plain strings here, creationDate included.
    /// </summary>
    [LayoutFor(typeof(BookmarkProperties))]
    public partial interface IBookmarkLayout : IGenericBookmarkLayout
    {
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

        /// <summary>
        /// Metadata
        /// </summary>
        [JsonProperty("qMeta")]
        MetaAttributes Meta { get; set; }
    }
}
