/*
 * Holds the whisker show flag for a boxplot, stored under its JSON key; unlike Outliers, a new
 * instance starts with it false.
 */
using Newtonsoft.Json;

using SelriTix.Engine;

using System.Runtime.CompilerServices;

namespace SelriTix.Client.Visualizations.BoxplotComponents
{
    public class Whiskers : AbstractStructure, IWhiskers
    {
        [JsonProperty("show")]
        public bool Show { get => Get<bool>("show"); set => Set("show", value); }

        public Whiskers()
        {
            this.Set("show", false);
        }
    }
}
