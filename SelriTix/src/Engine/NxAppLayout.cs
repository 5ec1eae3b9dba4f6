/*
 * Describes an app's layout as JSON-mapped properties whose values live in the AbstractStructure
 * base rather than in fields. Each getter calls Get and each setter calls Set with the same key
 * string that its JsonProperty attribute names. Because the getter, the setter and the attribute
 * each repeat that key, renaming one of the three without the others separates a property from its
 * stored value. The constructor seeds the two collection-valued keys with empty sequences, so
 * StateNames and UnsupportedFeatures start as empty enumerations rather than as unset keys.
 */
using System.Collections.Generic;
using System.Linq;

namespace SelriTix.Engine
{
    [Newtonsoft.Json.JsonObject]
    [ValueClass]
    public class NxAppLayout : AbstractStructure, INxAppLayout
    {
        [Newtonsoft.Json.JsonProperty("qTitle")]
        public string Title
        {
            // Reads the stored value by key, so this key must stay identical to the attribute name
            // above and to the key in the setter below.
            get => Get<string>("qTitle");

            set => Set("qTitle", value);
        }

        [Newtonsoft.Json.JsonProperty("qFileName")]
        public string FileName
        {
            get => Get<string>("qFileName");

            set => Set("qFileName", value);
        }

        [Newtonsoft.Json.JsonProperty("qLastReloadTime")]
        public string LastReloadTime
        {
            get => Get<string>("qLastReloadTime");

            set => Set("qLastReloadTime", value);
        }

        [Newtonsoft.Json.JsonProperty("qModified")]
        public bool Modified
        {
            get => Get<bool>("qModified");

            set => Set("qModified", value);
        }

        [Newtonsoft.Json.JsonProperty("qHasScript")]
        public bool HasScript
        {
            get => Get<bool>("qHasScript");

            set => Set("qHasScript", value);
        }

        /// <summary>
        /// Starts as an empty sequence because the constructor stores one under this key, so
        /// enumerating it on a new instance yields zero items.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qStateNames")]
        public IEnumerable<string> StateNames
        {
            get => Get<IEnumerable<string>>("qStateNames");

            set => Set("qStateNames", value);
        }

        [Newtonsoft.Json.JsonProperty("qMeta")]
        public NxMeta Meta
        {
            get => Get<NxMeta>("qMeta");

            set => Set("qMeta", value);
        }

        [Newtonsoft.Json.JsonProperty("qLocaleInfo")]
        public LocaleInfo LocaleInfo
        {
            get => Get<LocaleInfo>("qLocaleInfo");

            set => Set("qLocaleInfo", value);
        }

        [Newtonsoft.Json.JsonProperty("qHasData")]
        public bool HasData
        {
            get => Get<bool>("qHasData");

            set => Set("qHasData", value);
        }

        [Newtonsoft.Json.JsonProperty("qReadOnly")]
        public bool ReadOnly
        {
            get => Get<bool>("qReadOnly");

            set => Set("qReadOnly", value);
        }

        [Newtonsoft.Json.JsonProperty("qIsOpenedWithoutData")]
        public bool IsOpenedWithoutData
        {
            get => Get<bool>("qIsOpenedWithoutData");

            set => Set("qIsOpenedWithoutData", value);
        }

        [Newtonsoft.Json.JsonProperty("qIsSessionApp")]
        public bool IsSessionApp
        {
            get => Get<bool>("qIsSessionApp");

            set => Set("qIsSessionApp", value);
        }

        [Newtonsoft.Json.JsonProperty("qProhibitBinaryLoad")]
        public bool ProhibitBinaryLoad
        {
            get => Get<bool>("qProhibitBinaryLoad");

            set => Set("qProhibitBinaryLoad", value);
        }

        [Newtonsoft.Json.JsonProperty("qThumbnail")]
        public StaticContentUrl Thumbnail
        {
            get => Get<StaticContentUrl>("qThumbnail");

            set => Set("qThumbnail", value);
        }

        [Newtonsoft.Json.JsonProperty("qIsBDILiveMode")]
        public bool IsBDILiveMode
        {
            get => Get<bool>("qIsBDILiveMode");

            set => Set("qIsBDILiveMode", value);
        }

        [Newtonsoft.Json.JsonProperty("qIsDirectQueryMode")]
        public bool IsDirectQueryMode
        {
            get => Get<bool>("qIsDirectQueryMode");

            set => Set("qIsDirectQueryMode", value);
        }

        /// <summary>
        /// Like StateNames, seeded with an empty sequence by the constructor, so a new layout
        /// reports no unsupported features until a value is set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qUnsupportedFeatures")]
        public IEnumerable<NxFeature> UnsupportedFeatures
        {
            get => Get<IEnumerable<NxFeature>>("qUnsupportedFeatures");

            set => Set("qUnsupportedFeatures", value);
        }

        /// <summary>
        /// Unlike the two collections, this key is not seeded by the constructor, so its initial
        /// value depends on what the base Get returns for a key that was never set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qUsage")]
        public UsageEnum Usage
        {
            get => Get<UsageEnum>("qUsage");
            set => Set("qUsage", value);
        }
        /// <summary>
        /// Stores empty sequences under qStateNames and qUnsupportedFeatures so those two
        /// properties read as empty collections on a fresh instance, while every other key stays
        /// unset.
        /// </summary>
        public NxAppLayout()
        {
            Set("qStateNames", Enumerable.Empty<string>());
            Set("qUnsupportedFeatures", Enumerable.Empty<NxFeature>());
        }
    }
}
