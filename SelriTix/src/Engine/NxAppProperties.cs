/*
 * Holds an app's editable properties, each read and written through Get and Set in the
 * AbstractStructure base under the same key as its JsonProperty name. No constructor seeds any
 * key, so every property on a new instance starts at whatever the base returns for an unset key.
 */
namespace SelriTix.Engine
{
    [Newtonsoft.Json.JsonObject]
    [ValueClass]
    public class NxAppProperties : AbstractStructure, INxAppProperties
    {
        [Newtonsoft.Json.JsonProperty("qTitle")]
        public string Title
        {
            get => Get<string>("qTitle");
            set => Set("qTitle", value);
        }

        [Newtonsoft.Json.JsonProperty("qLastReloadTime")]
        public string LastReloadTime
        {
            get => Get<string>("qLastReloadTime");
            set => Set("qLastReloadTime", value);
        }

        [Newtonsoft.Json.JsonProperty("qMigrationHash")]
        public string MigrationHash
        {
            get => Get<string>("qMigrationHash");
            set => Set("qMigrationHash", value);
        }

        [Newtonsoft.Json.JsonProperty("qSavedInProductVersion")]
        public string SavedInProductVersion
        {
            get => Get<string>("qSavedInProductVersion");
            set => Set("qSavedInProductVersion", value);
        }

        /// <summary>
        /// Uses the definition type StaticContentUrlDef, whereas the layout class holds a
        /// StaticContentUrl under the same qThumbnail key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qThumbnail")]
        public StaticContentUrlDef Thumbnail
        {
            get => Get<StaticContentUrlDef>("qThumbnail");
            set => Set("qThumbnail", value);
        }

        [Newtonsoft.Json.JsonProperty("qHasSectionAccess")]
        public bool HasSectionAccess
        {
            get => Get<bool>("qHasSectionAccess");
            set => Set("qHasSectionAccess", value);
        }

        [Newtonsoft.Json.JsonProperty("qUsage")]
        public UsageEnum Usage
        {
            get => Get<UsageEnum>("qUsage");
            set => Set("qUsage", value);
        }
    }
}
