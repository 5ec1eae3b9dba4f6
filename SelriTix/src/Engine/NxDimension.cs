/*
 * Defines a dimension through a library id and an inline definition, along with null suppression,
 * totals, "other" bucketing, labels, calculation conditions, and attribute expressions and
 * dimensions. Each property reads and writes the AbstractStructure key store under the same string
 * used as its JSON name, so the store is the one place each value lives. The constructor seeds
 * only the two attribute lists with empty sequences. Every other key stays unset until it is
 * assigned or deserialized.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using SelriTix.Engine.Definitions;
using SelriTix.Engine.Structs;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class NxDimension : AbstractStructure, INxDimension
    {
        public NxDimension()
        {
            // Seeding these two keys means AttributeExpressions and AttributeDimensions start as
            // empty sequences rather than unset, so code that enumerates them on a new instance
            // has a list to walk.
            this.Set("qAttributeExpressions", Enumerable.Empty<NxAttrExprDef>());
            this.Set("qAttributeDimensions", Enumerable.Empty<NxAttrDimDef>());
        }

        /// <summary>
        /// The key strings must match exactly across Get, Set and JsonProperty, or a property would
        /// read or write a different entry than the one it serializes under.
        /// </summary>
        [JsonProperty("qLibraryId")]
        public string LibraryId
        {
            get { return this.Get<string>("qLibraryId"); }
            set { this.Set("qLibraryId", value); }
        }

        [JsonProperty("qDef")]
        public NxInlineDimensionDef Def
        {
            get { return this.Get<NxInlineDimensionDef>("qDef"); }
            set { this.Set("qDef", value); }
        }

        [JsonProperty("qNullSuppression")]
        public bool NullSuppression
        {
            get { return this.Get<bool>("qNullSuppression"); }
            set { this.Set("qNullSuppression", value); }
        }

        [JsonProperty("qIncludeElemValue")]
        public bool IncludeElemValue
        {
            get { return this.Get<bool>("qIncludeElemValue"); }
            set { this.Set("qIncludeElemValue", value); }
        }

        [JsonProperty("qOtherTotalSpec")]
        public OtherTotalSpecProp OtherTotalSpec
        {
            get { return this.Get<OtherTotalSpecProp>("qOtherTotalSpec"); }
            set { this.Set("qOtherTotalSpec", value); }
        }

        [JsonProperty("qShowTotal")]
        public bool ShowTotal
        {
            get { return this.Get<bool>("qShowTotal"); }
            set { this.Set("qShowTotal", value); }
        }

        [JsonProperty("qShowAll")]
        public bool ShowAll
        {
            get { return this.Get<bool>("qShowAll"); }
            set { this.Set("qShowAll", value); }
        }

        /// <summary>
        /// OtherLabel and TotalLabel are StringExpr values under their own keys and do not depend
        /// on ShowTotal or OtherTotalSpec.
        /// </summary>
        [JsonProperty("qOtherLabel")]
        public StringExpr OtherLabel
        {
            get { return this.Get<StringExpr>("qOtherLabel"); }
            set { this.Set("qOtherLabel", value); }
        }
        [JsonProperty("qTotalLabel")]
        public StringExpr TotalLabel
        {
            get { return this.Get<StringExpr>("qTotalLabel"); }
            set { this.Set("qTotalLabel", value); }
        }

        /// <summary>
        /// CalcCond, a ValueExpr under qCalcCond, and CalcCondition, an NxCalcCond under
        /// qCalcCondition, are separate keys holding different types, and setting one does not
        /// change the other.
        /// </summary>
        [JsonProperty("qCalcCond")]
        public ValueExpr CalcCond
        {
            get { return this.Get<ValueExpr>("qCalcCond"); }
            set { this.Set("qCalcCond", value); }
        }

        [JsonProperty("qAttributeExpressions")]
        public IEnumerable<NxAttrExprDef> AttributeExpressions
        {
            get { return this.Get<IEnumerable<NxAttrExprDef>>("qAttributeExpressions"); }
            set { this.Set("qAttributeExpressions", value); }
        }

        [JsonProperty("qAttributeDimensions")]
        public IEnumerable<NxAttrDimDef> AttributeDimensions
        {
            get { return this.Get<IEnumerable<NxAttrDimDef>>("qAttributeDimensions"); }
            set { this.Set("qAttributeDimensions", value); }
        }

        [JsonProperty("qCalcCondition")]
        public NxCalcCond CalcCondition
        {
            get { return this.Get<NxCalcCond>("qCalcCondition"); }
            set { this.Set("qCalcCondition", value); }
        }
    }
}
