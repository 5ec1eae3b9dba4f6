/*
 * Per-dimension layout info for a table, adding text alignment and representation settings to the
 * base info. Both entries get new objects in the constructor, so instances never share one
 * settings object. The textAlign and representation keys mirror those of
 * TableHyperCubeDimensionqDef.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    // LayoutFor is used because TableHyperCubeDimensionqDef is the properties type for this type.
    [LayoutFor("SelriTix.Client.Visualizations.TableHyperCubeDimensionqDef")]
    public class TableHyperCubeDimensionq : HyperCubeDimensionq, ITableHyperCubeDimensionq
    {
        [JsonProperty("textAlign")]
        public TextAlignDimension TextAlign { get => Get<TextAlignDimension>("textAlign"); set => Set("textAlign", value); }
        [JsonProperty("representation")]
        public RepresentationDimension Representation { get => Get<RepresentationDimension>("representation"); set => Set("representation", value); }

        public TableHyperCubeDimensionq()
        {
            Set("textAlign", new TextAlignDimension());
            Set("representation", new RepresentationDimension());
        }
    }
}
