using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    /// <summary>
    /// Pixel rectangle positioned from the top-left of its container.
    /// </summary>
    [ValueClass]
    public interface IRect
    {
        /// <summary>
        /// Distance in pixels of the rectangle from the left border of its container.
        /// </summary>
        [JsonProperty("qLeft")]
        int Left { get; set; }

        /// <summary>
        /// Distance in pixels of the rectangle from the top border of its container.
        /// </summary>
        [JsonProperty("qTop")]
        int Top { get; set; }

        /// <summary>
        /// Width in pixels of the rectangle.
        /// </summary>
        [JsonProperty("qWidth")]
        int Width { get; set; }

        /// <summary>
        /// Height in pixels of the rectangle.
        /// </summary>
        [JsonProperty("qHeight")]
        int Height { get; set; }
    }
}
