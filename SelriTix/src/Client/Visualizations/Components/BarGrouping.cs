/*
 * Holds one bar-chart grouping setting, stored in the base structure under the key "grouping",
 * which matches its JSON name, and set to Grouped on construction.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class BarGrouping : AbstractStructure, IBarGrouping
    {
        [JsonProperty("grouping")]
	    public BarGroupingGrouping Grouping
	    {
            get
            {
                return Get<BarGroupingGrouping>("grouping");
            }
            set
            {
                Set("grouping", value);
            }
	    }

        public BarGrouping()
        {
            Set("grouping", BarGroupingGrouping.Grouped);
        }
    }
}
