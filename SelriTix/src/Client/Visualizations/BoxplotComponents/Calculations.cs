/*
 * Holds the boxplot calculation settings, storing each value through the base structure's keyed
 * Get and Set under its JSON name.
 */
using Newtonsoft.Json;

using SelriTix.Engine;

using System.Runtime.CompilerServices;

namespace SelriTix.Client.Visualizations.BoxplotComponents
{
    public class Calculations : AbstractStructure, ICalculations
    {
        [JsonProperty("auto")]
        public bool Auto { get => Get<bool>("auto"); set => Set("auto", value); }

        [JsonProperty("mode")]
        public CalculationModes Mode { get => Get<CalculationModes>("mode"); set => Set("mode", value); }

        [JsonProperty("parameters")]
        public CalculationParameters Parameters { get => Get<CalculationParameters>("parameters"); set => Set("parameters", value); }

        /// <summary>
        /// Seeds every key, so a fresh instance starts automatic, in Tukey mode, with its own
        /// parameters object rather than none.
        /// </summary>
        public Calculations()
        {
            this.Set("auto", true);
            this.Set("mode", CalculationModes.Tukey);
            this.Set("parameters", new CalculationParameters());
        }
    }
}
