using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    /// <summary>
    /// Viewport size in Width and Height, plus a zoom level.
    /// </summary>
    [ValueClass]
    public interface INxViewPort
    {
        [JsonProperty("qWidth")]
        int Width { get; set; }

        [JsonProperty("qHeight")]
        int Height { get; set; }

        /// <summary>
        /// Viewport detail. It allows clients to fetch results corresponding to a specific rectangle in the table.
        /// </summary>
        [JsonProperty("qZoomLevel")]
        int ZoomLevel { get; set; }
    }
}
