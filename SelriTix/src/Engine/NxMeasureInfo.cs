/*
 * Describes the layout of a measure as a JSON object whose sixteen properties are all read and
 * written through the inherited Get and Set under their wire keys. It is marked LayoutFor
 * NxInlineMeasureDef, the type that NxMeasure.Def holds. Where NxMeasure carries definition types
 * for trend lines and the mini chart, this class carries the matching result types, NxTrendline
 * and NxMiniChart. Only the three list keys receive defaults; scalar, enum and object keys stay
 * unset until assigned or deserialized.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [LayoutFor(typeof(NxInlineMeasureDef))]
    public class NxMeasureInfo : AbstractStructure, INxMeasureInfo
    {
        [JsonProperty("qFallbackTitle")]
        public string FallbackTitle
        {
            get { return Get<string>("qFallbackTitle"); }
            set { Set("qFallbackTitle", value); }
        }

        /// <summary>
        /// ApprMaxGlyphCount and Cardinal are plain ints with no range enforced here.
        /// </summary>
        [JsonProperty("qApprMaxGlyphCount")]
        public int ApprMaxGlyphCount
        {
            get { return Get<int>("qApprMaxGlyphCount"); }
            set { Set("qApprMaxGlyphCount", value); }
        }

        [JsonProperty("qCardinal")]
        public int Cardinal
        {
            get { return Get<int>("qCardinal"); }
            set { Set("qCardinal", value); }
        }

        [JsonProperty("qSortIndicator")]
        public NxSortIndicatorType SortIndicator
        {
            get { return Get<NxSortIndicatorType>("qSortIndicator"); }
            set { Set("qSortIndicator", value); }
        }

        [JsonProperty("qNumFormat")]
        public FieldAttributes NumFormat
        {
            get { return Get<FieldAttributes>("qNumFormat"); }
            set { Set("qNumFormat", value); }
        }

        /// <summary>
        /// Min and Max are separate double keys; this class keeps no ordering between them and
        /// stores whatever each setter receives.
        /// </summary>
        [JsonProperty("qMin")]
        public double Min
        {
            get { return Get<double>("qMin"); }
            set { Set("qMin", value); }
        }

        [JsonProperty("qMax")]
        public double Max
        {
            get { return Get<double>("qMax"); }
            set { Set("qMax", value); }
        }

        [JsonProperty("qError")]
        public NxValidationError Error
        {
            get { return Get<NxValidationError>("qError"); }
            set { Set("qError", value); }
        }

        [JsonProperty("qReverseSort")]
        public bool ReverseSort
        {
            get { return Get<bool>("qReverseSort"); }
            set { Set("qReverseSort", value); }
        }

        [JsonProperty("qIsAutoFormat")]
        public bool IsAutoFormat
        {
            get { return Get<bool>("qIsAutoFormat"); }
            set { Set("qIsAutoFormat", value); }
        }

        [JsonProperty("qAttrExprInfo")]
        public IEnumerable<NxAttrExprInfo> AttrExprInfo
        {
            get { return Get<IEnumerable<NxAttrExprInfo>>("qAttrExprInfo"); }
            set { Set("qAttrExprInfo", value); }
        }

        [JsonProperty("qAttrDimInfo")]
        public IEnumerable<NxAttrDimInfo> AttrDimInfo
        {
            get { return Get<IEnumerable<NxAttrDimInfo>>("qAttrDimInfo"); }
            set { Set("qAttrDimInfo", value); }
        }

        /// <summary>
        /// CalcCondMsg is a free string alongside Error and is not derived from it here.
        /// </summary>
        [JsonProperty("qCalcCondMsg")]
        public string CalcCondMsg
        {
            get { return Get<string>("qCalcCondMsg"); }
            set { Set("qCalcCondMsg", value); }
        }

        [JsonProperty("qLibraryId")]
        public string LibraryId
        {
            get { return Get<string>("qLibraryId"); }
            set { Set("qLibraryId", value); }
        }

        /// <summary>
        /// Holds NxTrendline results, not the NxTrendlineDef entries found on NxMeasure; the two
        /// sequences are set separately and nothing here keeps their lengths equal.
        /// </summary>
        [JsonProperty("qTrendLines")]
        public IEnumerable<NxTrendline> TrendLines
        {
            get { return Get<IEnumerable<NxTrendline>>("qTrendLines"); }
            set { Set("qTrendLines", value); }
        }

        [JsonProperty("qMiniChart")]
        public NxMiniChart MiniChart
        {
            get { return Get<NxMiniChart>("qMiniChart"); }
            set { Set("qMiniChart", value); }
        }

        /// <summary>
        /// Seeds the attribute-expression, attribute-dimension and trend-line keys with empty
        /// sequences so a new instance already has all three lists before deserialization fills
        /// them.
        /// </summary>
        public NxMeasureInfo()
        {
            Set("qAttrExprInfo", Enumerable.Empty<NxAttrExprInfo>());
            Set("qAttrDimInfo", Enumerable.Empty<NxAttrDimInfo>());
            Set("qTrendLines", Enumerable.Empty<NxTrendline>());
        }
    }
}
