using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Has info about a downloadable file.
    /// </summary>
    [ValueClass()]
    public partial interface INxDownloadInfo
    {

        /// <summary>
        /// Property with the download URL. 
        /// </summary>
        [JsonProperty("qUrl")]
        string Url { get; set; }

        /// <summary>
        /// Property with the download file size. 
        /// </summary>
        [JsonProperty("qFileSize")]
        int FileSize { get; set; }

    }

}
