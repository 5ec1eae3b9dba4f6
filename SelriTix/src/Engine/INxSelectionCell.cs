/*
 * Locates one cell by column and row integers, plus a cell type from NxSelectionCellType.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxSelectionCell
    {
        [JsonProperty("qType")]
        NxSelectionCellType Type { get; set; }

        [JsonProperty("qCol")]
        int Col { get; set; }

        [JsonProperty("qRow")]
        int Row { get; set; }
    }
}
