using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    // LayoutFor is used because TableHyperCubeMeasureqDef is the properties type for this type.
    [LayoutFor("SelriTix.Client.Visualizations.TableHyperCubeMeasureqDef")]
    public class TableHyperCubeMeasureq : HyperCubeMeasureq, ITableHyperCubeMeasureq
    {
        [JsonProperty("textAlign")]
        public TextAlignMeasure TextAlign { get => Get<TextAlignMeasure>("textAlign"); set => Set("textAlign", value); }

        /// <summary>
        /// TextAlign starts as a fresh object, matching the default in TableHyperCubeMeasureqDef.
        /// </summary>
        public TableHyperCubeMeasureq()
        {
            Set("textAlign", new TextAlignMeasure());
        }
    }
}
