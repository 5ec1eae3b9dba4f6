using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Has dimension information.
    /// </summary>
    [ValueClass()]
    [LayoutFor(@"SelriTix.Engine.NxInlineDimensionDef")]
    [JsonObject()]
    public partial interface INxDimensionInfo : IAbstractStructure
    {
        /// <summary>
        /// Property for fallback title for the dimension.
        /// </summary>
        [JsonProperty("qFallbackTitle")]
        string FallbackTitle { get; set; }

        /// <summary>
        /// Property or maximum number of case insensitive Unicode code points of a field value in the dimension. 
        /// </summary>
        [JsonProperty("qApprMaxGlyphCount")]
        int ApprMaxGlyphCount { get; set; }

        /// <summary>
        /// Property for the cardinal number or the dimension based on the grouping.
        /// </summary>
        [JsonProperty("qCardinal")]
        int Cardinal { get; set; }

        /// <summary>
        /// Property for locked or not. 
        /// </summary>
        [JsonProperty("qLocked")]
        bool Locked { get; set; }

        /// <summary>
        /// Property for the sort indicator.
        /// </summary>
        [JsonProperty("qSortIndicator")]
        NxSortIndicatorType SortIndicator { get; set; }

        /// <summary>
        /// Property for fallback titles for the group fields. 
        /// </summary>
        [JsonProperty("qGroupFallbackTitles")]
        IEnumerable<string> GroupFallbackTitles { get; set; }

        /// <summary>
        /// Property for the column position of the dimension in the grouped dimension.
        /// </summary>
        [JsonProperty("qGroupPos")]
        int GroupPos { get; set; }

        /// <summary>
        /// Property for the state counts. 
        /// </summary>
        [JsonProperty("qStateCounts")]
        NxStateCounts StateCounts { get; set; }

        /// <summary>
        /// Property for the tags.
        /// </summary>
        [JsonProperty("qTags")]
        IEnumerable<string> Tags { get; set; }

        /// <summary>
        /// Property for error information.
        /// </summary>
        [JsonProperty("qError")]
        NxValidationError Error { get; set; }

        /// <summary>
        /// Property for dimensiontype. 
        /// </summary>
        [JsonProperty("qDimensionType")]
        NxDimensionType DimensionType { get; set; }

        /// <summary>
        /// Property for reverse sort. 
        /// </summary>
        [JsonProperty("qReverseSort")]
        bool ReverseSort { get; set; }

        /// <summary>
        /// Property for grouping type.
        /// </summary>
        [JsonProperty("qGrouping")]
        NxGrpType Grouping { get; set; }

        /// <summary>
        /// Property for information if the dimensions complies with a semantic key date. 
        /// </summary>
        [JsonProperty("qIsSemantic")]
        bool IsSemantic { get; set; }

        /// <summary>
        /// Property for number format type. 
        /// </summary>
        [JsonProperty("qNumFormat")]
        FieldAttributes NumFormat { get; set; }

        /// <summary>
        /// /Property for the autoformat feature on whether it will be based on locale or not.
        /// </summary>
        [JsonProperty("qIsAutoFormat")]
        bool IsAutoFormat { get; set; }

        /// <summary>
        /// Property for the field definitions of the dimension. More than one if it is a grouped dimension.
        /// </summary>
        [JsonProperty("qGroupFieldDefs")]
        IEnumerable<string> GroupFieldDefs { get; set; }

        /// <summary>
        /// Property for the minimum value.
        /// </summary>
        [JsonProperty("qMin")]
        double Min { get; set; }

        /// <summary>
        /// Property for the maximum value. 
        /// </summary>
        [JsonProperty("qMax")]
        double Max { get; set; }

        /// <summary>
        /// Property for a continue axes of te dimension. 
        /// </summary>
        [JsonProperty("qContinuousAxes")]
        bool ContinuousAxes { get; set; }

        /// <summary>
        /// Property for the dimension qCyclic. 
        /// </summary>
        [JsonProperty("qIsCyclic")]
        bool IsCyclic { get; set; }

        /// <summary>
        /// Property for qDerivedField 
        /// </summary>
        [JsonProperty("qDerivedField")]
        bool DerivedField { get; set; }

        /// <summary>
        /// Property for the attribute expression information. 
        /// </summary>
        [JsonProperty("qAttrExprInfo")]
        IEnumerable<NxAttrExprInfo> AttrExprInfo { get; set; }

        /// <summary>
        /// Property for attribute dimension information. 
        /// </summary>
        [JsonProperty("qAttrDimInfo")]
        IEnumerable<NxAttrDimInfo> AttrDimInfo { get; set; }

        /// <summary>
        /// Property for the message of the calculation condition. 
        /// </summary>
        [JsonProperty("qCalcCondMsg")]
        string CalcCondMsg { get; set; }

        /// <summary>
        /// Property for the calculation condition on the dimension level. 
        /// </summary>
        [JsonProperty("qIsCalculated")]
        bool IsCalculated { get; set; }

        /// <summary>
        /// Property showing if the calculation condition was fulfilled. 
        /// </summary>
        [JsonProperty("qIsOneAndOnlyOne")]
        bool IsOneAndOnlyOne { get; set; }

        /// <summary>
        /// Property for the cardianlities. 
        /// </summary>
        [JsonProperty("qCardinalities")]
        NxCardinalities Cardinalities { get; set; }

        /// <summary>
        /// Property for the library id of the dimension, if it is a master item.
        /// </summary>
        [JsonProperty("qLibraryId")]
        string LibraryId { get; set; }

    }

}
