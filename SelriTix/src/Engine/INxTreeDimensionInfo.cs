using System.Collections.Generic;
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    /// <summary>
    /// Layout counterpart of NxInlineDimensionDef, as named in LayoutFor; every field maps to a
    /// "q"-prefixed JSON key.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [LayoutFor( "SelriTix.Engine.NxInlineDimensionDef" )]
    public interface INxTreeDimensionInfo : IAbstractStructure
    {
        [JsonProperty("qFallbackTitle")]
        string FallbackTitle { get; set; }

        /// <summary>
        /// Maximum number of characters in the label. The field can be empty and will not contain any value if the value is read from the engine. The value is set if something is written.
        /// </summary>
        [JsonProperty("qApprMaxGlyphCount")]
        int ApprMaxGlyphCount { get; set; }

        /// <summary>
        /// Dimension cardinal value.
        /// </summary>
        [JsonProperty("qCardinal")]
        int Cardinal { get; set; }

        [JsonProperty("qLocked")]
        bool Locked { get; set; }

        [JsonProperty("qSortIndicator")]
        NxSortIndicatorType SortIndicator { get; set; }

        /// <summary>
        /// Fallback titles in cases when the group by fields do not have native titles.
        /// </summary>
        [JsonProperty("qGroupFallbackTitles")]
	    IEnumerable<string> GroupFallbackTitles { get; set; }

	    /// <summary>
	    /// Position within the group, used together with GroupFallbackTitles and GroupFieldDefs.
	    /// </summary>
	    [JsonProperty("qGroupPos")]
        int GroupPos { get; set; }

        [JsonProperty("qStateCounts")]
        NxStateCounts StateCounts { get; set; }

        /// <summary>
        /// List of tags used by the dimension, as defined in NxLibraryDimensionDef.
        /// </summary>
        [JsonProperty("qTags")]
        IEnumerable<string> Tags { get; set; }

        /// <summary>
        /// Holds an error from the engine when the dimension could not be resolved.
        /// </summary>
        [JsonProperty("qError")]
        NxValidationError Error { get; set; }

        [JsonProperty("qDimensionType")]
        NxDimensionType DimensionType { get; set; }

        [JsonProperty("qReverseSort")]
        bool ReverseSort { get; set; }

        [JsonProperty("qGrouping")]
        NxGrpType Grouping { get; set; }

        /// <summary>
        /// Applies mainly to fields, it can be used for such fields that do have one or more native explicit values, defined in the back-end data, for example, NULL, Other or ?. Those fields most often will use some special semantic representation in the user interface. If it is set true, specific integration will be available on the client-side.
        /// </summary>
        [JsonProperty("qIsSemantic")]
        bool IsSemantic { get; set; }

        [JsonProperty("qNumFormat")]
        FieldAttributes NumFormat { get; set; }

        [JsonProperty("qIsAutoFormat")]
        bool IsAutoFormat { get; set; }

        /// <summary>
        /// If NxInlineDimensionDef::qGrouping is set to not NX_GRP_NONE, and multiple fields are defined in the qGrouping definition, this field will contain the group by field definitions.
        /// </summary>
        [JsonProperty("qGroupFieldDefs")]
        IEnumerable<string> GroupFieldDefs { get; set; }
    
        /// <summary>
        /// Min and Max are doubles, so a numeric dimension's bounds are not rounded to integers.
        /// </summary>
        [JsonProperty("qMin")]
        double Min { get; set; }
    
        [JsonProperty("qMax")]
        double Max { get; set; }
    
        [JsonProperty("qContinuousAxes")]
        bool ContinuousAxes { get; set; }
    
        [JsonProperty("qIsCyclic")]
        bool IsCyclic { get; set; }
    
        [JsonProperty("qDerivedField")]
        bool DerivedField { get; set; }
    
        [JsonProperty("qMeasureInfo")]
        IEnumerable<NxMeasureInfo> MeasureInfo { get; set; }
    
        [JsonProperty("qAttrExprInfo")]
        IEnumerable<NxAttrExprInfo> AttrExprInfo { get; set; }
    
        [JsonProperty("qAttrDimInfo")]
        IEnumerable<NxAttrDimInfo> AttrDimInfo { get; set; }

        /// <summary>
        /// Calculated condition evaluation message, evaluated on the fly using the current selection state.
        /// </summary>
        [JsonProperty("qCalcCondMsg")]
        string CalcCondMsg { get; set; }

        /// <summary>
        /// Refers to a calculated dimension.
        /// </summary>
        [JsonProperty("qIsCalculated")]
        bool IsCalculated { get; set; }

        /// <summary>
        /// Refers to a dimension which is associated with one value in each row in the data.
        /// </summary>
        [JsonProperty("qIsOneAndOnlyOne")]
        bool IsOneAndOnlyOne { get; set; }

        /// <summary>
        /// Cardinalities arrives as a single structure alongside the integer Cardinal above.
        /// </summary>
        [JsonProperty("qCardinalities")]
        NxCardinalities Cardinalities { get; set; }
    
        [JsonProperty("qLibraryId")]
        string LibraryId { get; set; }
    }
}
