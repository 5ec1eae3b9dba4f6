/*
 * Holds a cell's x and y coordinates as ints that default to zero; the lowercase property names
 * map to the JSON keys qx and qy.
 */
namespace SelriTix.Engine
{
    [ValueClass]
    public class NxCellPosition : INxCellPosition
    {
        private int _x;
        private int _y;

        [Newtonsoft.Json.JsonProperty("qx")]
        public int x
        {
            get => _x;
            set => _x = value;
        }

        [Newtonsoft.Json.JsonProperty("qy")]
        public int y
        {
            get => _y;
            set => _y = value;
        }
    }
}
