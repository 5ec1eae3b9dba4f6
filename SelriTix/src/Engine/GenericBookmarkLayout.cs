/*
    This file was auto generated.
    SHA1 B1468ECEBE51FF690F10A34F85BAAF6358FC6C16
    Do not modify, changes will be lost
*/

using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using SelriTix.Engine.Communication.Exceptions;

namespace SelriTix.Engine
{
    /// <summary>
    /// Layout returned from GenericBookmark.GetLayout.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060")]
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.GenericBookmarkProperties")]
    public class GenericBookmarkLayout : AbstractStructure, IGenericBookmarkLayout {
    
        /// <summary>
        /// Gets or sets qInfo.
        /// </summary>
        [JsonProperty("qInfo")]
        public NxInfo Info
        {
            get {
                // Values live in the base store under the JSON key. The string here must match the
                // JsonProperty name, or reads and writes go to different slots.
                return Get<NxInfo>("qInfo");
            }
            set
            {
                Set<NxInfo>("qInfo", value);
            }
        }

        /// <summary>
        /// Gets or sets qMeta. The metadata corresponding to the classic bookmark.
        /// </summary>
        [JsonProperty("qMeta")]
        public NxMeta Meta
        {
            get {
                return Get<NxMeta>("qMeta");
            }
            set
            {
                Set<NxMeta>("qMeta", value);
            }
        }


        /// <summary>
        /// Gets or sets qBookmark. The definitions of a bookmark.
        /// </summary>
        [JsonProperty("qBookmark")]
        public NxBookmark Bookmark
        {
            get {
                return Get<NxBookmark>("qBookmark");
            }
            set
            {
                Set<NxBookmark>("qBookmark", value);
            }
        }

        /// <summary>
        /// Gets or sets qFieldInfos. Information about the bookmark fields. For each field:
        ///- Selected count
        ///- Possible count
        ///- Alternative count, for bookmark toggle fields
        ///- Locked, for oracle fields
        ///- Hidden, for global hidden fields.
        /// </summary>
        [JsonProperty("qFieldInfos")]
        public IEnumerable<LayoutFieldInfo> FieldInfos
        {
            get {
                // Never null on a fresh instance because the constructor seeds an empty sequence.
                // A caller or the deserializer can still assign null.
                return Get<IEnumerable<LayoutFieldInfo>>("qFieldInfos");
            }
            set
            {
                Set<IEnumerable<LayoutFieldInfo>>("qFieldInfos", value);
            }
        }
    
        /// <summary>
        /// Only FieldInfos is seeded; Info, Meta and Bookmark start unset.
        /// </summary>
        public GenericBookmarkLayout() {
            // An empty sequence lets callers enumerate field infos without a null check when the
            // engine sent none.
            Set<IEnumerable<LayoutFieldInfo>>("qFieldInfos", Enumerable.Empty<LayoutFieldInfo>());
        }
    }//GenericBookmarkLayout
}
