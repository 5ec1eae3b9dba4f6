/*
 * Carries the description of one tree dimension as a flat bag of JSON-named entries, each property
 * passing its own key string to the inherited Get and Set. The class bundles display text, group
 * position and titles, cardinal counts, numeric range, sort and format settings and per-measure
 * and per-attribute info lists under one object. Its constructor seeds every collection entry with
 * an empty sequence and stores an explicit false for the calculated flag. Every other entry stays
 * unset until a caller or the deserializer assigns it.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// The LayoutFor attribute names NxInlineDimensionDef by its full type name as a string, so
    /// renaming or moving that type needs this literal changed by hand.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [LayoutFor("SelriTix.Engine.NxInlineDimensionDef")]
    public class NxTreeDimensionInfo : AbstractStructure, INxTreeDimensionInfo
    {
        [JsonProperty("qFallbackTitle")]
        public string FallbackTitle
        {
            get { return Get<string>("qFallbackTitle"); }
            set { Set("qFallbackTitle", value); }
        }

        [JsonProperty("qApprMaxGlyphCount")]
        public int ApprMaxGlyphCount
        {
            get { return Get<int>("qApprMaxGlyphCount"); }
            set { Set("qApprMaxGlyphCount", value); }
        }

        /// <summary>
        /// Cardinal holds a single int, while Cardinalities further down holds a separate
        /// NxCardinalities object; they are distinct keys and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        [JsonProperty("qCardinal")]
        public int Cardinal
        {
            get { return Get<int>("qCardinal"); }
            set { Set("qCardinal", value); }
        }

        [JsonProperty("qLocked")]
        public bool Locked
        {
            get { return Get<bool>("qLocked"); }
            set { Set("qLocked", value); }
        }

        [JsonProperty("qSortIndicator")]
        public NxSortIndicatorType SortIndicator
        {
            get { return Get<NxSortIndicatorType>("qSortIndicator"); }
            set { Set("qSortIndicator", value); }
        }

        /// <summary>
        /// The group titles, group position and group field definitions are three independent
        /// entries; nothing in this class checks that GroupPos falls inside either list.
        /// </summary>
        [JsonProperty("qGroupFallbackTitles")]
        public IEnumerable<string> GroupFallbackTitles
        {
            get { return Get<IEnumerable<string>>("qGroupFallbackTitles"); }
            set { Set("qGroupFallbackTitles", value); }
        }

        [JsonProperty("qGroupPos")]
        public int GroupPos
        {
            get { return Get<int>("qGroupPos"); }
            set { Set("qGroupPos", value); }
        }

        [JsonProperty("qStateCounts")]
        public NxStateCounts StateCounts
        {
            get { return Get<NxStateCounts>("qStateCounts"); }
            set { Set("qStateCounts", value); }
        }

        [JsonProperty("qTags")]
        public IEnumerable<string> Tags
        {
            get { return Get<IEnumerable<string>>("qTags"); }
            set { Set("qTags", value); }
        }

        /// <summary>
        /// An NxValidationError object can be stored here alongside the other entries; setting it
        /// does not clear or change any other property.
        /// </summary>
        [JsonProperty("qError")]
        public NxValidationError Error
        {
            get { return Get<NxValidationError>("qError"); }
            set { Set("qError", value); }
        }

        [JsonProperty("qDimensionType")]
        public NxDimensionType DimensionType
        {
            get { return Get<NxDimensionType>("qDimensionType"); }
            set { Set("qDimensionType", value); }
        }

        [JsonProperty("qReverseSort")]
        public bool ReverseSort
        {
            get { return Get<bool>("qReverseSort"); }
            set { Set("qReverseSort", value); }
        }

        [JsonProperty("qGrouping")]
        public NxGrpType Grouping
        {
            get { return Get<NxGrpType>("qGrouping"); }
            set { Set("qGrouping", value); }
        }

        [JsonProperty("qIsSemantic")]
        public bool IsSemantic
        {
            get { return Get<bool>("qIsSemantic"); }
            set { Set("qIsSemantic", value); }
        }

        [JsonProperty("qNumFormat")]
        public FieldAttributes NumFormat
        {
            get { return Get<FieldAttributes>("qNumFormat"); }
            set { Set("qNumFormat", value); }
        }

        [JsonProperty("qIsAutoFormat")]
        public bool IsAutoFormat
        {
            get { return Get<bool>("qIsAutoFormat"); }
            set { Set("qIsAutoFormat", value); }
        }

        [JsonProperty("qGroupFieldDefs")]
        public IEnumerable<string> GroupFieldDefs
        {
            get { return Get<IEnumerable<string>>("qGroupFieldDefs"); }
            set { Set("qGroupFieldDefs", value); }
        }

        /// <summary>
        /// Min and Max are separate double entries with no check that Min is not greater than Max.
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

        [JsonProperty("qContinuousAxes")]
        public bool ContinuousAxes
        {
            get { return Get<bool>("qContinuousAxes"); }
            set { Set("qContinuousAxes", value); }
        }

        [JsonProperty("qIsCyclic")]
        public bool IsCyclic
        {
            get { return Get<bool>("qIsCyclic"); }
            set { Set("qIsCyclic", value); }
        }

        [JsonProperty("qDerivedField")]
        public bool DerivedField
        {
            get { return Get<bool>("qDerivedField"); }
            set { Set("qDerivedField", value); }
        }

        /// <summary>
        /// The three info lists below each have their own key and are seeded empty by the
        /// constructor, so a new instance enumerates each to zero items.
        /// </summary>
        [JsonProperty("qMeasureInfo")]
        public IEnumerable<NxMeasureInfo> MeasureInfo
        {
            get { return Get<IEnumerable<NxMeasureInfo>>("qMeasureInfo"); }
            set { Set("qMeasureInfo", value); }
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

        [JsonProperty("qCalcCondMsg")]
        public string CalcCondMsg
        {
            get { return Get<string>("qCalcCondMsg"); }
            set { Set("qCalcCondMsg", value); }
        }

        [JsonProperty("qIsCalculated")]
        public bool IsCalculated
        {
            get { return Get<bool>("qIsCalculated"); }
            set { Set("qIsCalculated", value); }
        }

        [JsonProperty("qIsOneAndOnlyOne")]
        public bool IsOneAndOnlyOne
        {
            get { return Get<bool>("qIsOneAndOnlyOne"); }
            set { Set("qIsOneAndOnlyOne", value); }
        }

        [JsonProperty("qCardinalities")]
        public NxCardinalities Cardinalities
        {
            get { return Get<NxCardinalities>("qCardinalities"); }
            set { Set("qCardinalities", value); }
        }

        /// <summary>
        /// The same key string is used by NxTreeDimensionDef, so both types write LibraryId under
        /// an identical JSON name.
        /// </summary>
        [JsonProperty("qLibraryId")]
        public string LibraryId
        {
            get { return Get<string>("qLibraryId"); }
            set { Set("qLibraryId", value); }
        }

        /// <summary>
        /// Creates an instance of NxTreeDimensionInfo and assigns default values for its properties.
        /// </summary>
        public NxTreeDimensionInfo()
        {
            // Seeding the string lists and info lists under the exact keys their getters read
            // gives a new instance empty sequences rather than unset entries.
            Set<IEnumerable<string>>("qGroupFallbackTitles", Enumerable.Empty<string>());
            Set<IEnumerable<string>>("qTags", Enumerable.Empty<string>());
            Set<IEnumerable<string>>("qGroupFieldDefs", Enumerable.Empty<string>());
            Set<IEnumerable<NxMeasureInfo>>("qMeasureInfo", Enumerable.Empty<NxMeasureInfo>());
            Set<IEnumerable<NxAttrExprInfo>>("qAttrExprInfo", Enumerable.Empty<NxAttrExprInfo>());
            Set<IEnumerable<NxAttrDimInfo>>("qAttrDimInfo", Enumerable.Empty<NxAttrDimInfo>());
            // Unlike the other flags, this one is stored explicitly as false, so the entry exists
            // from construction on instead of being left for a later Set.
            Set<bool>("qIsCalculated", false);
        }

    }
}
