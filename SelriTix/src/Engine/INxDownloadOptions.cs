using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Future version Contains options for how to create an app download.
    /// </summary>
    [ValueClass()]
    public partial interface INxDownloadOptions
    {

        /// <summary>
        /// Property with the id for the bookmark to download. Leave empty to download all content. 
        /// </summary>
        [JsonProperty("qBookmarkId")]
        string BookmarkId { get; set; }

        /// <summary>
        /// Property that determines when the download will expire and timeout. 
        /// </summary>
        [JsonProperty("qExpires")]
        int Expires { get; set; }

        /// <summary>
        /// Property that determines that the file must be served within 20 seconds and then is discared.   
        /// </summary>
        [JsonProperty("qServeOnce")]
        bool ServeOnce { get; set; }

    }

}
