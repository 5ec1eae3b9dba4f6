/*
 * A value class for the "other" and total settings of a dimension, covering the modes, limit and
 * count expressions, sort mode, total mode, a referenced expression and several flags. Each
 * property maps to its q-prefixed wire key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [ValueClass]
    public class OtherTotalSpecProp : IOtherTotalSpecProp
    {
        [JsonProperty("qOtherMode")]
        public OtherMode OtherMode { get; set; }

        /// <summary>
        /// OtherCounted and OtherLimit are ValueExpr, while ReferencedExpression is a StringExpr.
        /// </summary>
        [JsonProperty("qOtherCounted")]
        public ValueExpr OtherCounted { get; set; }

        [JsonProperty("qOtherLimit")]
        public ValueExpr OtherLimit { get; set; }

        [JsonProperty("qOtherLimitMode")]
        public OtherLimitMode OtherLimitMode { get; set; }

        /// <summary>
        /// A flag whose key is missing from the JSON keeps its bool default of false.
        /// </summary>
        [JsonProperty("qSuppressOther")]
        public bool SuppressOther { get; set; }

        [JsonProperty("qForceBadValueKeeping")]
        public bool ForceBadValueKeeping { get; set; }

        [JsonProperty("qApplyEvenWhenPossiblyWrongResult")]
        public bool ApplyEvenWhenPossiblyWrongResult { get; set; }

        [JsonProperty("qGlobalOtherGrouping")]
        public bool GlobalOtherGrouping { get; set; }

        [JsonProperty("qOtherCollapseInnerDimensions")]
        public bool OtherCollapseInnerDimensions { get; set; }

        [JsonProperty("qOtherSortMode")]
        public OtherSortMode OtherSortMode { get; set; }

        [JsonProperty("qTotalMode")]
        public TotalMode TotalMode { get; set; }

        [JsonProperty("qReferencedExpression")]
        public StringExpr ReferencedExpression { get; set; }
    }
}
