using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
    /// <summary>
    /// Describes mini-chart layout as a JSON object: two ranges of doubles, attribute-expression
    /// info and an error, all stored through the inherited Get and Set under their wire keys.
    /// LayoutFor links it to NxMiniChartDef, and NxMeasureInfo.MiniChart holds an instance.
    /// </summary>
    [JsonObject]
    [ValueClass]
    [LayoutFor(typeof(NxMiniChartDef))]
    public class NxMiniChart : AbstractStructure, INxMiniChart
    {
        [JsonProperty("qYMin")]
        public double YMin
        {
            get { return Get<double>("qYMin"); }
            set { Set("qYMin", value); }
        }

        [JsonProperty("qYMax")]
        public double YMax
        {
            get { return Get<double>("qYMax"); }
            set { Set("qYMax", value); }
        }

        [JsonProperty("qXMin")]
        public double XMin
        {
            get { return Get<double>("qXMin"); }
            set { Set("qXMin", value); }
        }

        [JsonProperty("qXMax")]
        public double XMax
        {
            get { return Get<double>("qXMax"); }
            set { Set("qXMax", value); }
        }

        [JsonProperty("qAttrExprInfo")]
        public IEnumerable<NxAttrExprInfo> AttrExprInfo
        {
            get { return Get<IEnumerable<NxAttrExprInfo>>("qAttrExprInfo"); }
            set { Set("qAttrExprInfo", value); }
        }

        [JsonProperty("qError")]
        public NxValidationError Error
        {
            get { return Get<NxValidationError>("qError"); }
            set { Set("qError", value); }
        }

        /// <summary>
        /// Only the attribute-expression list is seeded, with an empty sequence; the four range
        /// doubles and Error remain unset until assigned.
        /// </summary>
        public NxMiniChart()
        {
            Set("qAttrExprInfo", Enumerable.Empty<NxAttrExprInfo>());
        }
    }
}
