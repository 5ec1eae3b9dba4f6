/*
 * Holds one segment color as an integer under the key "color". The constructor sets it to 3, and
 * values are stored without a range check.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class GaugeSegmentInfoColors : AbstractStructure, IGaugeSegmentInfoColors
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

        public GaugeSegmentInfoColors()
        {
            Set("color", 3);
        }
    }
}
