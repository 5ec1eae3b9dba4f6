using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Contains the postition of a cell to find it among all rows and columns (in layout).
    /// </summary>
    [ValueClass()]
    public partial interface INxCellPosition
    {

        /// <summary>
        /// Property determining the column index.
        /// </summary>
        [JsonProperty("qx")]
        int x { get; set; }

        /// <summary>
        /// Property determining the row index.
        /// </summary>
        [JsonProperty("qy")]
        int y { get; set; }

    }

}
