/*
 * Bar chart data-point options with a single showLabels flag, read and written under that key
 * through the inherited Get and Set, and starting as false.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.Components
{
    public class BarchartDataPoint : AbstractStructure, IBarchartDataPoint
    {
        [JsonProperty("showLabels")]
        public bool ShowLabels
        {
            get { return Get<bool>("showLabels"); }
            set { Set("showLabels", value); }
        }

        public BarchartDataPoint()
        {
            // Default property values.
            Set("showLabels", false);
        }
    }
}
