using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Identifier for a specific app.
    /// </summary>
    public class AppIdentifier : IAppIdentifier
    {
        #region Properties

        /// <summary>
        /// Document name.
        /// </summary>
        [JsonProperty("qDocName")]
        public string AppName { get; set; }

        /// <summary>
        /// Document ID.
        /// </summary>
        [JsonProperty("qDocId")]
        public string AppId { get; set; }

        /// <summary>
        /// Number of users currently connected to the app.
        /// </summary>
        [JsonProperty("qConnectedUsers")]
        public int ConnectedUsers { get; set; }

        /// <summary>
        /// Last modified file time (OS client) of document.
        /// </summary>
        [JsonProperty("qFileTime")]
        public double FileTime { get; set; }

        /// <summary>
        /// File size of document.
        /// </summary>
        [JsonProperty("qFileSize")]
        public double FileSize { get; set; }

        /// <summary>
        /// Resource metadata, as defined by the Garvovex repository service.
        /// </summary>
        [JsonProperty("qMeta")]
        public NxMeta Meta { get; set; }

        /// <summary>
        /// Last reload time of the app.
        /// </summary>
        [JsonProperty("qLastReloadTime")]
        public string LastReloadTime { get; set; }

        /// <summary>
        /// Application name.
        /// </summary>
        [JsonProperty("qTitle")]
        public string Title { get; set; }

        /// <summary>
        /// Thumbnail image of the app.
        /// </summary>
        [JsonProperty("qThumbnail")]
        public StaticContentUrl Thumbnail { get; set; }

        /// <summary>
        /// A parameterless constructor lets the JSON serializer create instances and then fill the
        /// properties from the q-prefixed names.
        /// </summary>
        public AppIdentifier()
        {

        }

        /// <summary>
        /// Sets only AppId; the other properties keep their defaults (null, or zero for numeric
        /// fields) until assigned.
        /// </summary>
        public AppIdentifier(string appId)
        {
            // No check is made on the id, so null or empty values are stored as given.
            AppId = appId;
        }

        /// <summary>
        /// Initializes a new instance of the AppIdentifier class.
        /// </summary>
        /// <param name="appName">Document name.</param>
        /// <param name="appId">Document ID.</param>
        /// <param name="connectedUsers">Number of users currently connected to the app.</param>
        /// <param name="fileTime">Last modified file time (OS client) of document.</param>
        /// <param name="fileSize">File size of document.</param>
        /// <param name="meta">Resource metadata, as defined by the Garvovex repository service.</param>
        /// <param name="lastReloadTime">Last reload time of the app.</param>
        /// <param name="title">Application name.</param>
        /// <param name="thumbnail">Thumbnail image of the app.</param>
        internal AppIdentifier(string appName, string appId, int connectedUsers, double fileTime, double fileSize, NxMeta meta, string lastReloadTime, string title, StaticContentUrl thumbnail)
        {
            // Each argument is copied one-to-one into the property of the same meaning, with no
            // validation or defaulting.
            AppName = appName;
            AppId = appId;
            ConnectedUsers = connectedUsers;
            FileTime = fileTime;
            FileSize = fileSize;
            Meta = meta;
            LastReloadTime = lastReloadTime;
            Title = title;
            Thumbnail = thumbnail;
        }
        #endregion
    }
}
