/*
 * Carries computed information about an attribute dimension, with every value kept in the
 * AbstractStructure base under its JSON key; the LayoutFor attribute ties it to NxAttrDimDef,
 * which points back with PropertiesFor.
 */
namespace SelriTix.Engine
{
    [LayoutFor("SelriTix.Engine.NxAttrDimDef")]
    [Newtonsoft.Json.JsonObject]
    [ValueClass]
    public class NxAttrDimInfo : AbstractStructure, INxAttrDimInfo
    {
        /// <summary>
        /// Typed as int, so a count above int.MaxValue cannot be represented here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("qCardinal")]
        public int Cardinal
        {
            get => Get<int>("qCardinal");
            set => Set("qCardinal", value);
        }

        [Newtonsoft.Json.JsonProperty("qSize")]
        public Size Size
        {
            get => Get<Size>("qSize");
            set => Set("qSize", value);
        }

        [Newtonsoft.Json.JsonProperty("qFallbackTitle")]
        public string FallbackTitle
        {
            get => Get<string>("qFallbackTitle");
            set => Set("qFallbackTitle", value);
        }

        [Newtonsoft.Json.JsonProperty("qLocked")]
        public bool Locked
        {
            get => Get<bool>("qLocked");
            set => Set("qLocked", value);
        }

        [Newtonsoft.Json.JsonProperty("qError")]
        public NxValidationError Error
        {
            get => Get<NxValidationError>("qError");
            set => Set("qError", value);
        }

        [Newtonsoft.Json.JsonProperty("qIsCalculated")]
        public bool IsCalculated
        {
            get => Get<bool>("qIsCalculated");
            set => Set("qIsCalculated", value);
        }

        /// <summary>
        /// Stores an explicit false under qIsCalculated, so IsCalculated reads that stored value on
        /// a new instance while the other keys stay unset.
        /// </summary>
        public NxAttrDimInfo()
        {
            Set("qIsCalculated", false);
        }
    }
}
