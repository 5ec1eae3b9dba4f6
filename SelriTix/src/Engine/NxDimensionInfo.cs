/*
 * Carries descriptive information about a dimension: titles, cardinality, lock and sort state,
 * grouping, number format, numeric range, attribute infos, a calculation-condition message and a
 * library id. Every property is a view onto the AbstractStructure key store and reads and writes
 * the key equal to its JSON name, so the class declares no fields of its own. The constructor
 * seeds the five list keys with empty sequences and stores IsCalculated as false. Every other key
 * stays unset until deserialization or a setter fills it. The LayoutFor attribute names
 * NxInlineDimensionDef.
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
    [LayoutFor("SelriTix.Engine.NxInlineDimensionDef")]
    public class NxDimensionInfo : AbstractStructure, INxDimensionInfo
    {
        public NxDimensionInfo()
        {
            // The list keys are seeded so that GroupFallbackTitles, Tags, GroupFieldDefs,
            // AttrExprInfo and AttrDimInfo can be enumerated on a new instance without being
            // assigned first.
            this.Set("qGroupFallbackTitles", Enumerable.Empty<string>());
            this.Set("qTags", Enumerable.Empty<string>());
            this.Set("qGroupFieldDefs", Enumerable.Empty<string>());
            this.Set("qAttrExprInfo", Enumerable.Empty<NxAttrExprInfo>());
            this.Set("qAttrDimInfo", Enumerable.Empty<NxAttrDimInfo>());
            // IsCalculated is the only non-list key given an explicit starting value; other flags
            // such as Locked or IsCyclic are left unset in the store.
            this.Set("qIsCalculated", false);
        }

        [JsonProperty("qFallbackTitle")]
        public string FallbackTitle
        {
            get { return this.Get<string>("qFallbackTitle"); }
            set { this.Set("qFallbackTitle", value); }
        }

        [JsonProperty("qApprMaxGlyphCount")]
        public int ApprMaxGlyphCount
        {
            get { return this.Get<int>("qApprMaxGlyphCount"); }
            set { this.Set("qApprMaxGlyphCount", value); }
        }

        /// <summary>
        /// Cardinal is a single stored int. Cardinalities is a separate NxCardinalities value under
        /// qCardinalities, and this class does not keep the two in step.
        /// </summary>
        [JsonProperty("qCardinal")]
        public int Cardinal
        {
            get { return this.Get<int>("qCardinal"); }
            set { this.Set("qCardinal", value); }
        }

        /// <summary>
        /// Locked and IsOneAndOnlyOne are independent flags, so setting one has no effect on the
        /// other.
        /// </summary>
        [JsonProperty("qLocked")]
        public bool Locked
        {
            get { return this.Get<bool>("qLocked"); }
            set { this.Set("qLocked", value); }
        }

        /// <summary>
        /// SortIndicator and ReverseSort are separate keys, and the indicator is not derived from
        /// the ReverseSort flag.
        /// </summary>
        [JsonProperty("qSortIndicator")]
        public NxSortIndicatorType SortIndicator
        {
            get { return this.Get<NxSortIndicatorType>("qSortIndicator"); }
            set { this.Set("qSortIndicator", value); }
        }

        /// <summary>
        /// GroupFallbackTitles, GroupPos and GroupFieldDefs are stored separately, and nothing here
        /// ties GroupPos to the length of either list.
        /// </summary>
        [JsonProperty("qGroupFallbackTitles")]
        public IEnumerable<string> GroupFallbackTitles
        {
            get { return this.Get<IEnumerable<string>>("qGroupFallbackTitles"); }
            set { this.Set("qGroupFallbackTitles", value); }
        }

        [JsonProperty("qGroupPos")]
        public int GroupPos
        {
            get { return this.Get<int>("qGroupPos"); }
            set { this.Set("qGroupPos", value); }
        }

        [JsonProperty("qStateCounts")]
        public NxStateCounts StateCounts
        {
            get { return this.Get<NxStateCounts>("qStateCounts"); }
            set { this.Set("qStateCounts", value); }
        }

        [JsonProperty("qTags")]
        public IEnumerable<string> Tags
        {
            get { return this.Get<IEnumerable<string>>("qTags"); }
            set { this.Set("qTags", value); }
        }

        /// <summary>
        /// Error holds an NxValidationError alongside the other values; setting it does not clear
        /// or block any other key.
        /// </summary>
        [JsonProperty("qError")]
        public NxValidationError Error
        {
            get { return this.Get<NxValidationError>("qError"); }
            set { this.Set("qError", value); }
        }

        [JsonProperty("qDimensionType")]
        public NxDimensionType DimensionType
        {
            get { return this.Get<NxDimensionType>("qDimensionType"); }
            set { this.Set("qDimensionType", value); }
        }

        [JsonProperty("qReverseSort")]
        public bool ReverseSort
        {
            get { return this.Get<bool>("qReverseSort"); }
            set { this.Set("qReverseSort", value); }
        }

        [JsonProperty("qGrouping")]
        public NxGrpType Grouping
        {
            get { return this.Get<NxGrpType>("qGrouping"); }
            set { this.Set("qGrouping", value); }
        }

        [JsonProperty("qIsSemantic")]
        public bool IsSemantic
        {
            get { return this.Get<bool>("qIsSemantic"); }
            set { this.Set("qIsSemantic", value); }
        }

        /// <summary>
        /// NumFormat holds a FieldAttributes value next to the IsAutoFormat flag, and the class
        /// does not choose between them.
        /// </summary>
        [JsonProperty("qNumFormat")]
        public FieldAttributes NumFormat
        {
            get { return this.Get<FieldAttributes>("qNumFormat"); }
            set { this.Set("qNumFormat", value); }
        }

        [JsonProperty("qIsAutoFormat")]
        public bool IsAutoFormat
        {
            get { return this.Get<bool>("qIsAutoFormat"); }
            set { this.Set("qIsAutoFormat", value); }
        }

        [JsonProperty("qGroupFieldDefs")]
        public IEnumerable<string> GroupFieldDefs
        {
            get { return this.Get<IEnumerable<string>>("qGroupFieldDefs"); }
            set { this.Set("qGroupFieldDefs", value); }
        }

        /// <summary>
        /// Min and Max are independent doubles, and the class keeps no ordering between them.
        /// </summary>
        [JsonProperty("qMin")]
        public double Min
        {
            get { return this.Get<double>("qMin"); }
            set { this.Set("qMin", value); }
        }

        [JsonProperty("qMax")]
        public double Max
        {
            get { return this.Get<double>("qMax"); }
            set { this.Set("qMax", value); }
        }

        [JsonProperty("qContinuousAxes")]
        public bool ContinuousAxes
        {
            get { return this.Get<bool>("qContinuousAxes"); }
            set { this.Set("qContinuousAxes", value); }
        }

        [JsonProperty("qIsCyclic")]
        public bool IsCyclic
        {
            get { return this.Get<bool>("qIsCyclic"); }
            set { this.Set("qIsCyclic", value); }
        }

        [JsonProperty("qDerivedField")]
        public bool DerivedField
        {
            get { return this.Get<bool>("qDerivedField"); }
            set { this.Set("qDerivedField", value); }
        }

        [JsonProperty("qAttrExprInfo")]
        public IEnumerable<NxAttrExprInfo> AttrExprInfo
        {
            get { return this.Get<IEnumerable<NxAttrExprInfo>>("qAttrExprInfo"); }
            set { this.Set("qAttrExprInfo", value); }
        }

        [JsonProperty("qAttrDimInfo")]
        public IEnumerable<NxAttrDimInfo> AttrDimInfo
        {
            get { return this.Get<IEnumerable<NxAttrDimInfo>>("qAttrDimInfo"); }
            set { this.Set("qAttrDimInfo", value); }
        }

        /// <summary>
        /// CalcCondMsg is a plain string kept apart from IsCalculated, and neither is computed from
        /// the other.
        /// </summary>
        [JsonProperty("qCalcCondMsg")]
        public string CalcCondMsg
        {
            get { return this.Get<string>("qCalcCondMsg"); }
            set { this.Set("qCalcCondMsg", value); }
        }

        [JsonProperty("qIsCalculated")]
        public bool IsCalculated
        {
            get { return this.Get<bool>("qIsCalculated"); }
            set { this.Set("qIsCalculated", value); }
        }

        [JsonProperty("qIsOneAndOnlyOne")]
        public bool IsOneAndOnlyOne
        {
            get { return this.Get<bool>("qIsOneAndOnlyOne"); }
            set { this.Set("qIsOneAndOnlyOne", value); }
        }

        [JsonProperty("qCardinalities")]
        public NxCardinalities Cardinalities
        {
            get { return this.Get<NxCardinalities>("qCardinalities"); }
            set { this.Set("qCardinalities", value); }
        }

        /// <summary>
        /// LibraryId uses the same qLibraryId key name as NxDimension.LibraryId.
        /// </summary>
        [JsonProperty("qLibraryId")]
        public string LibraryId
        {
            get { return this.Get<string>("qLibraryId"); }
            set { this.Set("qLibraryId", value); }
        }
    }
}
