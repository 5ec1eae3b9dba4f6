/*
    This file was auto generated.
    SHA1 B1468ECEBE51FF690F10A34F85BAAF6358FC6C16
    Do not modify, changes will be lost
*/

using System.Dynamic;
using Newtonsoft.Json;
using static SelriTix.Engine.Json.AutoTyping;
using SelriTix.Engine.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Plain JSON value holder for one bookmark entry. Every member starts null, and setters store
    /// values without checks, so any part may be absent when the JSON omits its key.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006")]
    [ValueClass]
    public class GenericBookmarkEntry : IGenericBookmarkEntry {
    
        /// <summary>
        /// Stays null unless "qProperties" appears in the JSON or a caller sets it.
        /// </summary>
        private GenericBookmarkProperties _properties = null;
        private NxBookmark _bookmark = null;
        /// <summary>
        /// Stored separately from _bookmark; the two are independent and may both be set or both
        /// null.
        /// </summary>
        private Bookmark _classicBookmark = null;
        private MetaData _classicMetadata = null;

        /// <summary>
        /// Gets or sets qProperties. Generic bookmark properties.
        /// </summary>
        [JsonProperty("qProperties")]
        public GenericBookmarkProperties Properties
        {
            get
            {
                return _properties;
            }
            set
            {
                _properties = value;
            }
        }

        /// <summary>
        /// Gets or sets qBookmark. The definitions of a bookmark.
        /// </summary>
        [JsonProperty("qBookmark")]
        public NxBookmark Bookmark
        {
            get
            {
                return _bookmark;
            }
            set
            {
                _bookmark = value;
            }
        }

        /// <summary>
        /// Gets or sets qClassicBookmark.
        /// </summary>
        [JsonProperty("qClassicBookmark")]
        public Bookmark ClassicBookmark
        {
            get
            {
                return _classicBookmark;
            }
            set
            {
                _classicBookmark = value;
            }
        }

        /// <summary>
        /// Gets or sets qClassicMetadata. The metadata corresponding to the classic bookmark.
        /// </summary>
        [JsonProperty("qClassicMetadata")]
        public MetaData ClassicMetadata
        {
            get
            {
                return _classicMetadata;
            }
            set
            {
                _classicMetadata = value;
            }
        }
    
    }//GenericBookmarkEntry
}
