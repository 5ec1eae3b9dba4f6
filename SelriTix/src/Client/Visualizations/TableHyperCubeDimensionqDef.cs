/*
 * Per-dimension definition for a table. It carries the text alignment and representation settings
 * that TableHyperCubeDimensionq reports in the layout. The constructor gives every instance its
 * own new settings objects for both keys.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    // PropertiesFor is used because TableHyperCubeDimensionq is the layout for this type.
    [PropertiesFor("SelriTix.Client.Visualizations.TableHyperCubeDimensionq")]
    public class TableHyperCubeDimensionqDef : HyperCubeDimensionqDef, ITableHyperCubeDimensionqDef
    {
        /// <summary>
        /// Uses the same textAlign key and type as the layout-side TableHyperCubeDimensionq.
        /// </summary>
        [JsonProperty("textAlign")]
        public TextAlignDimension TextAlign { get => Get<TextAlignDimension>("textAlign"); set => Set("textAlign", value); }
        [JsonProperty("representation")]
        public RepresentationDimension Representation { get => Get<RepresentationDimension>("representation"); set => Set("representation", value); }

        public TableHyperCubeDimensionqDef()
        {
            Set("textAlign", new TextAlignDimension());
            Set("representation", new RepresentationDimension());
        }
    }
}
