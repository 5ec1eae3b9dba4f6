using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    /// <summary>
    /// Scroll target that is read as a point when UsePosition is true.
    /// </summary>
    [ValueClass]
    public interface IScrollPosition
    {
        /// <summary>
        /// If not used, the position is interpreted as an element number.
        /// </summary>
        [JsonProperty("qUsePosition")]
        bool UsePosition { get; set; }

        [JsonProperty("qPos")]
        Point Pos { get; set; }
    }
}
