/*
 * Carries computed results for an attribute expression: numeric bounds with their text forms, a
 * fallback title, a number format and an auto-format flag, all stored in the AbstractStructure
 * base under their JSON keys and linked to NxAttrExprDef by LayoutFor.
 */
namespace SelriTix.Engine
{
    [LayoutFor("SelriTix.Engine.NxAttrExprDef")]
    [Newtonsoft.Json.JsonObject]
    [ValueClass]
    public class NxAttrExprInfo : AbstractStructure, INxAttrExprInfo
    {
        /// <summary>
        /// Min and Max are independent keys; nothing here enforces that Min does not exceed Max.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qMin")]
        public double Min
        {
            get => Get<double>("qMin");
            set => Set("qMin", value);
        }

        [Newtonsoft.Json.JsonProperty("qMax")]
        public double Max
        {
            get => Get<double>("qMax");
            set => Set("qMax", value);
        }

        [Newtonsoft.Json.JsonProperty("qFallbackTitle")]
        public string FallbackTitle
        {
            get => Get<string>("qFallbackTitle");
            set => Set("qFallbackTitle", value);
        }

        /// <summary>
        /// MinText and MaxText are separate strings from Min and Max, so this class never derives
        /// them from the numbers or keeps the two in step.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qMinText")]
        public string MinText
        {
            get => Get<string>("qMinText");
            set => Set("qMinText", value);
        }

        [Newtonsoft.Json.JsonProperty("qMaxText")]
        public string MaxText
        {
            get => Get<string>("qMaxText");
            set => Set("qMaxText", value);
        }

        [Newtonsoft.Json.JsonProperty("qNumFormat")]
        public FieldAttributes NumFormat
        {
            get => Get<FieldAttributes>("qNumFormat");
            set => Set("qNumFormat", value);
        }

        [Newtonsoft.Json.JsonProperty("qIsAutoFormat")]
        public bool IsAutoFormat
        {
            get => Get<bool>("qIsAutoFormat");
            set => Set("qIsAutoFormat", value);
        }
    }
}
