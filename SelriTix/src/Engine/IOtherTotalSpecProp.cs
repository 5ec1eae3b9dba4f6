/*
 * Collects the Other options (mode, counted, limit, limit mode, sort mode, suppression,
 * inner-dimension collapse, global grouping, bad-value keeping, the possibly-wrong-result
 * override) together with TotalMode and a referenced expression. All are bound to q-prefixed JSON
 * keys through Newtonsoft.Json attributes.
 */
using Newtonsoft.Json;
using SelriTix.Engine.Communication.Message;
using SelriTix.Engine.ObjectMetaData;

namespace SelriTix.Engine
{
    [ValueClass]
    public interface IOtherTotalSpecProp
    {
        [JsonProperty("qOtherMode")]
        OtherMode OtherMode { get; set; }

        /// <summary>
        /// OtherCounted and OtherLimit are typed as ValueExpr rather than a numeric primitive, and
        /// ReferencedExpression below is a StringExpr rather than a string.
        /// </summary>
        [JsonProperty("qOtherCounted")]
        ValueExpr OtherCounted { get; set; }

        [JsonProperty("qOtherLimit")]
        ValueExpr OtherLimit { get; set; }

        [JsonProperty("qOtherLimitMode")]
        OtherLimitMode OtherLimitMode { get; set; }

        [JsonProperty("qSuppressOther")]
        bool SuppressOther { get; set; }

        [JsonProperty("qForceBadValueKeeping")]
        bool ForceBadValueKeeping { get; set; }

        [JsonProperty("qApplyEvenWhenPossiblyWrongResult")]
        bool ApplyEvenWhenPossiblyWrongResult { get; set; }

        [JsonProperty("qGlobalOtherGrouping")]
        bool GlobalOtherGrouping { get; set; }

        [JsonProperty("qOtherCollapseInnerDimensions")]
        bool OtherCollapseInnerDimensions { get; set; }

        [JsonProperty("qOtherSortMode")]
        OtherSortMode OtherSortMode { get; set; }

        [JsonProperty("qTotalMode")]
        TotalMode TotalMode { get; set; }

        [JsonProperty("qReferencedExpression")]
        StringExpr ReferencedExpression { get; set; }
    }
}
