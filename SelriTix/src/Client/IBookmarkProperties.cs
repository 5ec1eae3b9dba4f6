/*
 * Declares the settable bookmark properties: metadata plus sheet id, selection fields and creation
 * date, each stored as a string under its JSON name.
 */
using System.Runtime.CompilerServices;

using SelriTix.Engine;

using Newtonsoft.Json;

namespace SelriTix.Client
{
    [PropertiesFor(typeof(BookmarkLayout))]
    public partial interface IBookmarkProperties : IGenericBookmarkProperties
    {
        /// <summary>
        /// qMetaDef is the properties-side metadata; the bookmark layout reports metadata under
        /// qMeta instead.
        /// </summary>
        [JsonProperty("qMetaDef")]
        MetaAttributesDef MetaDef { get; set; }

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
}
