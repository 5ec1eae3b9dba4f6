using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// List item for documents.
    /// </summary>
    [ValueClass]
    public class AppEntry : IAppEntry
    {
        #region Properties
        /// <summary>
        /// Backing field for the JSON-mapped ID; the accessors add no validation, so null or empty
        /// values from the engine pass through unchanged.
        /// </summary>
        private string _iD;

        /// <summary>
        /// Application ID.
        /// </summary>
        [JsonProperty("qID")]
        public string ID
        {
            // Returns the stored value as is; the property is null when the response omitted qID.
            get
            {
                return _iD;
            }
            // Any string, including null, is accepted without checks.
            set
            {
                _iD = value;
            }
        }

        /// <summary>
        /// Backing field for qTitle; it is null when the engine leaves the title out.
        /// </summary>
        private string _title;

        /// <summary>
        /// Application name.
        /// </summary>
        [JsonProperty("qTitle")]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        /// <summary>
        /// Backing field for qPath; the value is kept exactly as received, with no path
        /// normalisation.
        /// </summary>
        private string _path;

        /// <summary>
        /// Application file path.
        /// </summary>
        [JsonProperty("qPath")]
        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                _path = value;
            }
        }

        /// <summary>
        /// The reload time is kept as the raw string from the engine and is not parsed, so callers
        /// must parse it themselves and be ready for null.
        /// </summary>
        private string _lastReloadTime;

        /// <summary>
        /// Last reload time of the application.
        /// </summary>
        [JsonProperty("qLastReloadTime")]
        public string LastReloadTime
        {
            get
            {
                return _lastReloadTime;
            }
            set
            {
                _lastReloadTime = value;
            }
        }

        /// <summary>
        /// Backing field for qReadOnly; it stays false when the response omits the property.
        /// </summary>
        private bool _readOnly;

        /// <summary>
        /// True if the user does not have edit permission on the application.
        /// </summary>
        [JsonProperty("qReadOnly")]
        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                _readOnly = value;
            }
        }

        /// <summary>
        /// Backing field for the qMeta metadata object; it is null when the engine sends none.
        /// </summary>
        private NxMeta _meta;

        /// <summary>
        /// Resource metadata, as defined by the Garvovex repository service.
        /// </summary>
        [JsonProperty("qMeta")]
        public NxMeta Meta
        {
            get
            {
                return _meta;
            }
            set
            {
                _meta = value;
            }
        }

        /// <summary>
        /// Backing field for qThumbnail; it is null when the app has no thumbnail in the response.
        /// </summary>
        private StaticContentUrl _thumbnail;

        /// <summary>
        /// Path to a thumbnail image of the application.
        /// </summary>
        [JsonProperty("qThumbnail")]
        public StaticContentUrl Thumbnail
        {
            get
            {
                return _thumbnail;
            }
            set
            {
                _thumbnail = value;
            }
        }

        /// <summary>
        /// Stored as long, so sizes beyond the int range are not truncated; it is 0 when qFileSize
        /// is absent.
        /// </summary>
        private long _fileSize;

        /// <summary>
        /// File size of the application (in bytes) on the Garvovex Sense server.
        /// </summary>
        [JsonProperty("qFileSize")]
        public long FileSize
        {
            get
            {
                return _fileSize;
            }
            set
            {
                _fileSize = value;
            }
        }
        /// <summary>
        /// Backing field for qHasSectionAccess; it stays false when the property is missing.
        /// </summary>
        private bool _hasSectionAccess;

        /// <summary>
        /// True if the user has section access on the application.
        /// </summary>
        [JsonProperty("qHasSectionAccess")]
        public bool HasSectionAccess
        {
            get
            {
                return _hasSectionAccess;
            }
            set
            {
                _hasSectionAccess = value;
            }
        }
        #endregion
    }
}
