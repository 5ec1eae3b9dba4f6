/*
 * Defines one measure as a JSON object whose properties live in the inherited Get and Set store
 * under their wire keys. It holds both a LibraryId string and an inline NxInlineMeasureDef in Def,
 * plus sort, attribute, trend-line and mini-chart settings. NxMeasureInfo is the type marked
 * LayoutFor NxInlineMeasureDef, while this class itself carries neither a LayoutFor nor a
 * PropertiesFor attribute.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    [JsonObject]
    [ValueClass]
    public class NxMeasure : AbstractStructure, INxMeasure
    {
        [JsonProperty("qLibraryId")]
        public string LibraryId
        {
            get { return Get<string>("qLibraryId"); }
            set { Set("qLibraryId", value); }
        }


        [JsonProperty("qDef")]
        public NxInlineMeasureDef Def
        {
            get { return Get<NxInlineMeasureDef>("qDef"); }
            set { Set("qDef", value); }
        }

        [JsonProperty("qSortBy")]
        public SortCriteria SortBy
        {
            get { return Get<SortCriteria>("qSortBy"); }
            set { Set("qSortBy", value); }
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
        /// CalcCond and CalcCondition sit under separate keys with separate types, ValueExpr and
        /// NxCalcCond, and are assigned independently.
        /// </summary>
        [JsonProperty("qCalcCond")]
        public ValueExpr CalcCond
        {
            get { return Get<ValueExpr>("qCalcCond"); }
            set { Set("qCalcCond", value); }
        }

        [JsonProperty("qCalcCondition")]
        public NxCalcCond CalcCondition
        {
            get { return Get<NxCalcCond>("qCalcCondition"); }
            set { Set("qCalcCondition", value); }
        }

        [JsonProperty("qTrendLines")]
        public IEnumerable<NxTrendlineDef> TrendLines
        {
            get { return Get<IEnumerable<NxTrendlineDef>>("qTrendLines"); }
            set { Set("qTrendLines", value); }
        }

        /// <summary>
        /// This holds the definition side; the matching NxMiniChart appears on NxMeasureInfo.
        /// </summary>
        [JsonProperty("qMiniChartDef")]
        public NxMiniChartDef MiniChartDef
        {
            get { return Get<NxMiniChartDef>("qMiniChartDef"); }
            set { Set("qMiniChartDef", value); }
        }

        /// <summary>
        /// Seeds the three list keys with empty sequences; Def, SortBy, CalcCond, CalcCondition and
        /// MiniChartDef are left unset, so code reading them must expect whatever the store yields
        /// for a key never set.
        /// </summary>
        public NxMeasure()
        {
            Set("qAttributeExpressions", Enumerable.Empty<NxAttrExprDef>());
            Set("qAttributeDimensions", Enumerable.Empty<NxAttrDimDef>());
            Set("qTrendLines", Enumerable.Empty<NxTrendlineDef>());
        }

    }
}
