/*
 * Describes one entry of a content library list: a name, an app-specific flag and metadata. Each
 * is kept in the AbstractStructure store under the same key as its JSON property.
 */
namespace SelriTix.Engine
{
    using Newtonsoft.Json;

    [JsonObject, ValueClass]
    public class ContentLibraryListItem : AbstractStructure, IContentLibraryListItem
    {
        #region IContentLibraryListItem Members

        /// <summary>
        /// Name
        /// Type: string
        /// </summary>
        [JsonProperty("qName")]
        public string Name
        {
            // Each getter and setter uses the literal key that matches its JsonProperty name, so
            // the two strings must change together. Unlike ContentLibraryList, no constructor
            // seeds these keys.
            get { return Get<string>("qName"); }
            set { Set("qName", value); }
        }

        /// <summary>
        /// Application specific library
        /// Type: bool
        /// </summary>
        [JsonProperty("qAppSpecific")]
        public bool AppSpecific
        {
            get { return Get<bool>("qAppSpecific"); }
            set { Set("qAppSpecific", value); }
        }

        /// <summary>
        /// Meta
        /// Type: <see cref="NxMeta">NxMeta</see>
        /// </summary>
        [JsonProperty("qMeta")]
        public NxMeta Meta
        {
            get { return Get<NxMeta>("qMeta"); }
            set { Set("qMeta", value); }
        }

        #endregion
    }
}
