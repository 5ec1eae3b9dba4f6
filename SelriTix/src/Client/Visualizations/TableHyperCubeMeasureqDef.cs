/*
 * Per-measure definition for a table that adds a text alignment setting under textAlign, matching
 * the key TableHyperCubeMeasureq exposes. The constructor gives every instance its own new
 * alignment object.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    // PropertiesFor is used because TableHyperCubeMeasureq is the layout for this type.
    [PropertiesFor("SelriTix.Client.Visualizations.TableHyperCubeMeasureq")]
    public class TableHyperCubeMeasureqDef : HyperCubeMeasureqDef, ITableHyperCubeMeasureqDef
    {
        [JsonProperty("textAlign")]
        public TextAlignMeasure TextAlign { get => Get<TextAlignMeasure>("textAlign"); set => Set("textAlign", value); }

        public TableHyperCubeMeasureqDef()
        {
            Set("textAlign", new TextAlignMeasure());
        }
    }
}
