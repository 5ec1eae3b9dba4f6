/*
 * Holds four ints under qLeft, qTop, qWidth and qHeight in plain fields. Each starts at 0 and the
 * setters accept any int, negative included, so any bounds a caller needs must be checked by that
 * caller.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxPage : INxPage
    {
        private int _left;
        private int _top;
        private int _width;
        private int _height;

        [JsonProperty("qLeft")]
        public int Left
        {
            get { return _left;}
            set { _left = value; }
        }

        [JsonProperty("qTop")]
        public int Top
        {
            get { return _top;}
            set { _top = value; }
        }

        [JsonProperty("qWidth")]
        public int Width
        {
            get { return _width;}
            set { _width = value; }
        }

        [JsonProperty("qHeight")]
        public int Height
        {
            get { return _height;}
            set { _height = value; }
        }
    }
}
