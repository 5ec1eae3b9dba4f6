/*
 * Defines a mini chart as a JSON object whose seven properties are kept through the inherited Get
 * and Set under their wire keys. PropertiesFor links it to NxMiniChart, and NxMeasure.MiniChartDef
 * holds an instance.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    [PropertiesFor(typeof(NxMiniChart))]
    public class NxMiniChartDef : AbstractStructure, INxMiniChartDef
    {
        [JsonProperty("qDef")]
        public string Def
        {
            get { return Get<string>("qDef"); }
            set { Set("qDef", value); }
        }

        [JsonProperty("qLibraryId")]
        public string LibraryId
        {
            get { return Get<string>("qLibraryId"); }
            set { Set("qLibraryId", value); }
        }

        [JsonProperty("qSortBy")]
        public SortCriteria SortBy
        {
            get { return Get<SortCriteria>("qSortBy"); }
            set { Set("qSortBy", value); }
        }

        [JsonProperty("qOtherTotalSpec")]
        public OtherTotalSpecProp OtherTotalSpec
        {
            get { return Get<OtherTotalSpecProp>("qOtherTotalSpec"); }
            set { Set("qOtherTotalSpec", value); }
        }

        [JsonProperty("qMaxNumberPoints")]
        public int MaxNumberPoints
        {
            get { return Get<int>("qMaxNumberPoints"); }
            set { Set("qMaxNumberPoints", value); }
        }

        [JsonProperty("qAttributeExpressions")]
        public IEnumerable<NxAttrExprDef> AttributeExpressions
        {
            get { return Get<IEnumerable<NxAttrExprDef>>("qAttributeExpressions"); }
            set { Set("qAttributeExpressions", value); }
        }

        /// <summary>
        /// NullSuppression is not seeded, so it stays unset until assigned.
        /// </summary>
        [JsonProperty("qNullSuppression")]
        public bool NullSuppression
        {
            get { return Get<bool>("qNullSuppression"); }
            set { Set("qNullSuppression", value); }
        }

        /// <summary>
        /// Stores -1 under qMaxNumberPoints and an empty sequence under qAttributeExpressions
        /// before any caller runs; Def, LibraryId, SortBy and OtherTotalSpec stay unset.
        /// </summary>
        public NxMiniChartDef()
        {
            Set("qMaxNumberPoints", -1);
            Set("qAttributeExpressions", Enumerable.Empty<NxAttrExprDef>());
        }

    }
}
