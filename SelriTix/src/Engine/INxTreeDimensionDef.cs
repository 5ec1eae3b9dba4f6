/*
 * Holds both a library ID and an inline definition for a tree dimension, alongside measure value
 * expressions, null suppression, other-total settings, a show-all flag, other and total labels, a
 * calc condition and attribute expressions and dimensions.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public interface INxTreeDimensionDef:IAbstractStructure
    {
        [JsonProperty("qLibraryId")]
        string LibraryId { get; set; }

        /// <summary>
        /// LibraryId and Def are separate keys; nothing in this shape makes one exclude the other.
        /// </summary>
        [JsonProperty("qDef")]
        NxInlineDimensionDef Def { get; set; }

        [JsonProperty("qValueExprs")]
        IEnumerable<NxMeasure> ValueExprs { get; set; }

        [JsonProperty("qNullSuppression")]
        bool NullSuppression { get; set; }

        [JsonProperty("qOtherTotalSpec")]
        OtherTotalSpecProp OtherTotalSpec { get; set; }

        [JsonProperty("qShowAll")]
        bool ShowAll { get; set; }

        /// <summary>
        /// Both labels use StringExpr rather than plain strings.
        /// </summary>
        [JsonProperty("qOtherLabel")]
        StringExpr OtherLabel { get; set; }

        [JsonProperty("qTotalLabel")]
        StringExpr TotalLabel { get; set; }

        [JsonProperty("qCalcCondition")]
        NxCalcCond CalcCondition { get; set; }

        [JsonProperty("qAttributeExpressions")]
        IEnumerable<NxAttrExprDef> AttributeExpressions { get; set; }

        [JsonProperty("qAttributeDimensions")]
        IEnumerable<NxAttrDimDef> AttributeDimensions { get; set; }
    }
}
