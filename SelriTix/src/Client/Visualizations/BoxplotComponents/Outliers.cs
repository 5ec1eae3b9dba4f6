/*
 * Holds the boxplot outlier setting, a single show flag stored under its JSON key; new instances
 * start with it true.
 */
using Newtonsoft.Json;

using SelriTix.Engine;

using System.Runtime.CompilerServices;

namespace SelriTix.Client.Visualizations.BoxplotComponents
{
    public class Outliers : AbstractStructure, IOutliers
    {
        [JsonProperty("show")]
        public bool Show { get => Get<bool>("show"); set => Set("show", value); }

        public Outliers()
        {
            this.Set("show", true);
        }
    }
}
