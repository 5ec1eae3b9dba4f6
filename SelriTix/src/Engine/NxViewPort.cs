/*
 * Holds a view size and zoom level as three plain int fields behind JSON-named properties. With no
 * constructor, all three start at 0, and no range or sign is checked.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxViewPort : INxViewPort
    {
        [JsonProperty("qWidth")]
        public int Width
        {
            get => _width;
            set => _width = value;
        }
        private int _width;

        [JsonProperty("qHeight")]
        public int Height
        {
            get => _height;
            set => _height = value;
        }
        private int _height;

        [JsonProperty("qZoomLevel")]
        public int ZoomLevel
        {
            get => _zoomLevel;
            set => _zoomLevel = value;
        }
        private int _zoomLevel;
    }
}
