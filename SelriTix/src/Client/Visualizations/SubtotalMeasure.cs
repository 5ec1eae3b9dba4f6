/*
 * Stores whether a subtotal measure is shown and its caption as keyed entries. A new instance
 * starts disabled with the label "Subtotal", so both keys exist from the start.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    public class SubtotalMeasure : AbstractStructure, ISubtotalMeasure
    {
        [JsonProperty("enable")]
        public bool Enable
        {
            get => Get<bool>("enable");
            set => Set("enable", value);
        }

        [JsonProperty("label")]
        public string Label
        {
            get => Get<string>("label");
            set => Set("label", value);
        }

        public SubtotalMeasure()
        {
            Set("enable", false);
            Set("label", "Subtotal");
        }
    }
}
