/*
 * Pairs an integer color with an icon string for one KPI segment, both stored by JSON key in the
 * base structure. Only color is seeded, to 2. Icon gets no default from the constructor.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class KpiColorsItem : AbstractStructure, IKpiColorsItem
    {
        [JsonProperty("color")]
	    public int Color
	    {
            get
            {
                return Get<int>("color");
            }
            set
            {
                Set("color", value);
            }
	    }



        [JsonProperty("icon")]
	    public string Icon
	    {
            get
            {
                return Get<string>("icon");
            }
            set
            {
                Set("icon", value);
            }
	    }

        public KpiColorsItem()
        {
            Set("color", 2);
        }
    }
}
