/*
 * Describes one cell of a stacked pivot: text, element number, value, expand and collapse flags, a
 * cell type, MaxPos and MinNeg doubles, up and down counts, row, child cells and attribute values.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface INxStackedPivotCell
    {
        [JsonProperty("qText")]
        string Text { get; set; }

        [JsonProperty("qElemNo")]
        int ElemNo { get; set; }

        [JsonProperty("qValue")]
        double Value { get; set; }

        [JsonProperty("qCanExpand")]
        bool CanExpand { get; set; }

        [JsonProperty("qCanCollapse")]
        bool CanCollapse { get; set; }

        [JsonProperty("qType")]
        NxDimCellType Type { get; set; }

        [JsonProperty("qMaxPos")]
        double MaxPos { get; set; }

        [JsonProperty("qMinNeg")]
        double MinNeg { get; set; }

        [JsonProperty("qUp")]
        int Up { get; set; }

        [JsonProperty("qDown")]
        int Down { get; set; }

        [JsonProperty("qRow")]
        int Row { get; set; }

        /// <summary>
        /// Sub nodes use this same cell type, so the JSON nests one level of qSubNodes per level of
        /// the tree.
        /// </summary>
        [JsonProperty("qSubNodes")]
        IEnumerable<NxStackedPivotCell> SubNodes { get; set; }

        [JsonProperty("qAttrExps")]
        NxAttributeExpressionValues AttrExps { get; set; }

        [JsonProperty("qAttrDims")]
        NxAttributeDimValues AttrDims { get; set; }
    }
}
