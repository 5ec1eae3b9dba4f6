/*
 * Holds the settings of one tree dimension as JSON-named entries kept by the inherited Get and
 * Set, with each property reading and writing the key string that its JsonProperty attribute also
 * names. Newtonsoft.Json fills and reads these entries through the public setters and getters. The
 * constructor seeds the three collection entries with empty sequences. The scalar and object
 * entries are left for callers or the deserializer to set.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class NxTreeDimensionDef : AbstractStructure, INxTreeDimensionDef
    {
        /// <summary>
        /// Each key literal appears in the attribute, the getter and the setter, and for
        /// collections in the constructor too; if one copy differs, reads and writes land on
        /// different entries, so rename all of them together.
        /// </summary>
        [JsonProperty("qLibraryId")]
        public string LibraryId
        {
            get { return Get<string>("qLibraryId"); }
            set { Set("qLibraryId", value); }
        }

        [JsonProperty("qDef")]
        public NxInlineDimensionDef Def
        {
            get { return Get<NxInlineDimensionDef>("qDef"); }
            set { Set("qDef", value); }
        }

        [JsonProperty("qValueExprs")]
        public IEnumerable<NxMeasure> ValueExprs
        {
            get { return Get<IEnumerable<NxMeasure>>("qValueExprs"); }
            set { Set("qValueExprs", value); }
        }

        [JsonProperty("qNullSuppression")]
        public bool NullSuppression
        {
            get { return Get<bool>("qNullSuppression"); }
            set { Set("qNullSuppression", value); }
        }

        /// <summary>
        /// Object-valued entries such as this one, and the two labels and the calculation condition
        /// below, are not seeded by the constructor, so a new instance stores nothing under these
        /// keys until something assigns them.
        /// </summary>
        [JsonProperty("qOtherTotalSpec")]
        public OtherTotalSpecProp OtherTotalSpec
        {
            get { return Get<OtherTotalSpecProp>("qOtherTotalSpec"); }
            set { Set("qOtherTotalSpec", value); }
        }

        [JsonProperty("qShowAll")]
        public bool ShowAll
        {
            get { return Get<bool>("qShowAll"); }
            set { Set("qShowAll", value); }
        }

        [JsonProperty("qOtherLabel")]
        public StringExpr OtherLabel
        {
            get { return Get<StringExpr>("qOtherLabel"); }
            set { Set("qOtherLabel", value); }
        }

        [JsonProperty("qTotalLabel")]
        public StringExpr TotalLabel
        {
            get { return Get<StringExpr>("qTotalLabel"); }
            set { Set("qTotalLabel", value); }
        }

        [JsonProperty("qCalcCondition")]
        public NxCalcCond CalcCondition
        {
            get { return Get<NxCalcCond>("qCalcCondition"); }
            set { Set("qCalcCondition", value); }
        }

        [JsonProperty("qAttributeExpressions")]
        public IEnumerable<NxAttrExprDef> AttributeExpressions
        {
            get { return Get<IEnumerable<NxAttrExprDef>>("qAttributeExpressions"); }
            set { Set("qAttributeExpressions", value); }
        }

        [JsonProperty("qAttributeDimensions")]
        public IEnumerable<NxAttrDimDef> AttributeDimensions
        {
            get { return Get<IEnumerable<NxAttrDimDef>>("qAttributeDimensions"); }
            set { Set("qAttributeDimensions", value); }
        }

        /// <summary>
        /// Creates an instance of NxTreeDimensionDef and assigns default values for its properties.
        /// </summary>
        public NxTreeDimensionDef()
        {
            // Seeding under the same keys the getters use lets a freshly built instance hand back
            // sequences for value expressions, attribute expressions and attribute dimensions that
            // enumerate to zero items, instead of leaving those keys unset; a later setter call
            // writes to the same key.
            Set<IEnumerable<NxMeasure>>("qValueExprs", Enumerable.Empty<NxMeasure>());
            Set<IEnumerable<NxAttrExprDef>>("qAttributeExpressions", Enumerable.Empty<NxAttrExprDef>());
            Set<IEnumerable<NxAttrDimDef>>("qAttributeDimensions", Enumerable.Empty<NxAttrDimDef>());
        }
    }
}
