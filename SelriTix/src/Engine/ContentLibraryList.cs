/*
 * Holds a sequence of content library entries in the AbstractStructure key store and exposes it as
 * Items under the JSON key qItems.
 */
namespace SelriTix.Engine
{
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;

    [JsonObject, ValueClass]
    public class ContentLibraryList : AbstractStructure, IContentLibraryList
    {
        #region IContentLibraryList Members

        /// <summary>
        /// Items
        /// Type: Array of <see cref="ContentLibraryListItem">ContentLibraryListItem</see>
        /// </summary>
        [JsonProperty("qItems")]
        public IEnumerable<ContentLibraryListItem> Items
        {
            get { return Get<IEnumerable<ContentLibraryListItem>>("qItems"); }
            set { Set("qItems", value); }
        }

        #endregion

        #region Constructors

        public ContentLibraryList()
            : base()
        {
            // Seeding qItems here means a new instance reports an empty sequence rather than an
            // unset entry when nothing has been assigned.
            Set("qItems", Enumerable.Empty<ContentLibraryListItem>());
        }

        #endregion
    }
}
