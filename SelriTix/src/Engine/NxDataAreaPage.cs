/*
 * Plain JSON-mapped rectangle for a data area page, with left, top, width and height held as
 * doubles in private fields and no validation, so negative or fractional sizes pass through
 * unchanged and an absent key stays 0.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class NxDataAreaPage : INxDataAreaPage
    {
        private double _left;
        private double _top;
        private double _width;
        private double _height;

        [JsonProperty("qLeft")]
        public double Left
        {
            get { return _left; }
            set { _left = value; }
        }

        [JsonProperty("qTop")]
        public double Top
        {
            get { return _top; }
            set { _top = value; }
        }

        [JsonProperty("qWidth")]
        public double Width
        {
            get { return _width; }
            set { _width = value; }
        }

        [JsonProperty("qHeight")]
        public double Height
        {
            get { return _height; }
            set { _height = value; }
        }
    }
}
