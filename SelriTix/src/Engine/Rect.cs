using Newtonsoft.Json;
using SelriTix.ValueFramework;

namespace SelriTix.Engine
{
    /// <summary>
    /// Defines a rectangle.
    /// </summary>
    [ValueClass]
    public class Rect : IRect
    {
        /// <summary>
        /// Integer fields default to 0, so a new Rect is an empty rectangle at the origin.
        /// </summary>
        private int _left;
        private int _top;
        /// <summary>
        /// Width and Height are stored as given; no check keeps them non-negative.
        /// </summary>
        private int _width;
        private int _height;
        
        /// <summary>
        /// Gets or sets a <see cref="int"/> instance specifying the left coordinate of the rectangle.
        /// </summary>
        [JsonProperty("qLeft")]
        public int Left { get => _left; set => _left = value; }

        /// <summary>
        /// Gets or sets a <see cref="int"/> instance specifying the top coordinate of the rectangle.
        /// </summary>
        [JsonProperty("qTop")]
        public int Top { get => _top; set => _top = value; }
        
        /// <summary>
        /// Gets or sets a <see cref="int"/> instance specifying the width of the rectangle.
        /// </summary>
        [JsonProperty("qWidth")]
        public int Width { get => _width; set => _width = value; }

        /// <summary>
        /// Gets or sets a <see cref="int"/> instance specifying the height of the rectangle.
        /// </summary>
        [JsonProperty("qHeight")]
        public int Height { get => _height; set => _height = value; }
    }
}
