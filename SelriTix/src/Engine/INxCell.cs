using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// A matrix or a row with Ns. No N properties on a line means it is a missing cell.
    /// </summary>
    [ValueClass()]
    [JsonObject()]
    public partial interface INxCell : IAbstractStructure
    {

        /// <summary>
        /// Property for cell text.
        /// </summary>
        [JsonProperty("qText")]
        string Text { get; set; }

        /// <summary>
        /// Property for numeric cell value.
        /// </summary>
        [JsonProperty("qNum")]
        double Num { get; set; }

        /// <summary>
        /// Property for element number for a dimension cell, otherwise -1. 
        /// </summary>
        [JsonProperty("qElemNumber")]
        int ElemNumber { get; set; }

        /// <summary>
        /// Property for cell state, 
        /// </summary>
        [JsonProperty("qState")]
        StateEnumType State { get; set; }

        /// <summary>
        /// Property for boolean determining if the cell is empty  or not. Only available for expressions.
        /// </summary>
        [JsonProperty("qIsEmpty")]
        bool IsEmpty { get; set; }

        /// <summary>
        /// Property for boolean determining if the cell is a total cell or not. Only available with totals.
        /// </summary>
        [JsonProperty("qIsTotalCell")]
        bool IsTotalCell { get; set; }

        /// <summary>
        /// Property for boolean determining if the cell is an 'other' cell or not. Only available with totals.
        /// </summary>
        [JsonProperty("qIsOtherCell")]
        bool IsOtherCell { get; set; }

        /// <summary>
        /// Property for frequency text. This is a textual repesentation of the number of occurences of a certain dimension value. 
        /// </summary>
        [JsonProperty("qFrequency")]
        string Frequency { get; set; }

        /// <summary>
        /// Property for cell range highlight.
        /// </summary>
        [JsonProperty("qHighlightRanges")]
        NxHighlightRanges HighlightRanges { get; set; }

        /// <summary>
        /// Property for the values of outer attribute expressions. 
        /// </summary>
        [JsonProperty("qAttrExps")]
        NxAttributeExpressionValues AttrExps { get; set; }

        /// <summary>
        /// Property for the values of outer attribute dimensions.
        /// </summary>
        [JsonProperty("qAttrDims")]
        NxAttributeDimValues AttrDims { get; set; }

        /// <summary>
        /// Property that determines whether the value of attribute expression/dimension (qAttrExps, qattrDims) is NULL (unset).
        /// </summary>
        [JsonProperty("qIsNull")]
        bool IsNull { get; set; }

        /// <summary>
        /// Property for the mini charts of the cells. 
        /// </summary>
        [JsonProperty("qMiniChart")]
        NxMiniChartData MiniChart { get; set; }

        /// <summary>
        /// Property for if the cells is part of an expanded list.
        /// </summary>
        [JsonProperty("qInExtRow")]
        bool InExtRow { get; set; }

    }

}
