/*
 * Represents one data cell as JSON-mapped properties stored in the AbstractStructure base, each
 * getter and setter passing the same key as its JsonProperty attribute. The cell combines text and
 * numeric values with several boolean flags and nested objects for attribute values and mini-chart
 * data. No constructor seeds any key, so each property on a new cell depends on how the base
 * handles an unset key.
 */
namespace SelriTix.Engine
{
    [Newtonsoft.Json.JsonObject]
    [ValueClass]
    public class NxCell : AbstractStructure, INxCell
    {
        [Newtonsoft.Json.JsonProperty("qText")]
        public string Text
        {
            get => Get<string>("qText");
            set => Set("qText", value);
        }

        /// <summary>
        /// Num and Text are separate keys, and this class derives neither from the other, so
        /// setting Num leaves Text unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qNum")]
        public double Num
        {
            get => Get<double>("qNum");
            set => Set("qNum", value);
        }

        [Newtonsoft.Json.JsonProperty("qElemNumber")]
        public int ElemNumber
        {
            get => Get<int>("qElemNumber");
            set => Set("qElemNumber", value);
        }

        [Newtonsoft.Json.JsonProperty("qState")]
        public StateEnumType State
        {
            get => Get<StateEnumType>("qState");
            set => Set("qState", value);
        }

        [Newtonsoft.Json.JsonProperty("qIsEmpty")]
        public bool IsEmpty
        {
            get => Get<bool>("qIsEmpty");
            set => Set("qIsEmpty", value);
        }

        [Newtonsoft.Json.JsonProperty("qIsTotalCell")]
        public bool IsTotalCell
        {
            get => Get<bool>("qIsTotalCell");
            set => Set("qIsTotalCell", value);
        }

        [Newtonsoft.Json.JsonProperty("qIsOtherCell")]
        public bool IsOtherCell
        {
            get => Get<bool>("qIsOtherCell");
            set => Set("qIsOtherCell", value);
        }

        /// <summary>
        /// Typed as string rather than a number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qFrequency")]
        public string Frequency
        {
            get => Get<string>("qFrequency");
            set => Set("qFrequency", value);
        }

        [Newtonsoft.Json.JsonProperty("qHighlightRanges")]
        public NxHighlightRanges HighlightRanges
        {
            get => Get<NxHighlightRanges>("qHighlightRanges");
            set => Set("qHighlightRanges", value);
        }

        /// <summary>
        /// AttrExps and AttrDims hold the wrapper classes whose Values sequences stay null until
        /// assigned.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qAttrExps")]
        public NxAttributeExpressionValues AttrExps
        {
            get => Get<NxAttributeExpressionValues>("qAttrExps");
            set => Set("qAttrExps", value);
        }

        [Newtonsoft.Json.JsonProperty("qAttrDims")]
        public NxAttributeDimValues AttrDims
        {
            get => Get<NxAttributeDimValues>("qAttrDims");
            set => Set("qAttrDims", value);
        }

        /// <summary>
        /// Stored under its own key, independent of IsEmpty and of Num.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qIsNull")]
        public bool IsNull
        {
            get => Get<bool>("qIsNull");
            set => Set("qIsNull", value);
        }

        [Newtonsoft.Json.JsonProperty("qMiniChart")]
        public NxMiniChartData MiniChart
        {
            get => Get<NxMiniChartData>("qMiniChart");
            set => Set("qMiniChart", value);
        }

        [Newtonsoft.Json.JsonProperty("qInExtRow")]
        public bool InExtRow
        {
            get => Get<bool>("qInExtRow");
            set => Set("qInExtRow", value);
        }
    }
}
