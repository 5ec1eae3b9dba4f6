using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Values live in the base structure's key store under their JSON names rather than in fields,
    /// so each getter and setter must use the same key as its JsonProperty.
    /// </summary>
    [JsonObject]
    [ValueClass]
    public class AppScript : AbstractStructure, IAppScript
    {
        #region Properties

        /// <summary>
        /// The content of the app load script. Only exposed if the user has read permission to the app script, see GetGroupPermissions.
        /// </summary>
        [JsonProperty("qScript")]
        public string Script
        {
            get
            {
                // The script is read from the qScript key; it is null when the user lacks read
                // permission and the engine leaves the script out.
                return Get<string>("qScript");
            }
            set
            {
                // The key must match the JsonProperty name exactly, or the value is written under
                // a different entry from the one the getter reads.
                Set("qScript", value);
            }
        }

        /// <summary>
        /// Metadata
        /// </summary>
        [JsonProperty("qMeta")]
        public NxMeta Meta
        {
            get
            {
                return Get<NxMeta>("qMeta");
            }
            set
            {
                Set("qMeta", value);
            }
        }

        /// <summary>
        /// Indicates if the script has been locked by another user.
        /// </summary>
        [JsonProperty("qIsLocked")]
        public bool IsLocked
        {
            get
            {
                // Reads qIsLocked from the key store; Get decides what is returned when the key is
                // missing.
                return Get<bool>("qIsLocked");
            }
            set
            {
                Set("qIsLocked", value);
            }
        }
        #endregion
    }
}
