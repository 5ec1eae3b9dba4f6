/*
 * Holds three on/off flags for data points in a combo chart: an overall show flag, plus separate
 * label flags for lines and for bars. All three are stored in the base structure by their JSON
 * keys and start false, so labels stay off until a caller sets them.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class CombochartDataPoint : AbstractStructure, ICombochartDataPoint
    {
        [JsonProperty("show")]
	    public bool Show
	    {
            get
            {
                return Get<bool>("show");
            }
            set
            {
                Set("show", value);
            }
	    }



        /// <summary>
        /// The label flags are stored apart from Show. Setting a label flag does not turn Show on.
        /// </summary>
        [JsonProperty("showLineLabels")]
	    public bool ShowLineLabels
	    {
            get
            {
                return Get<bool>("showLineLabels");
            }
            set
            {
                Set("showLineLabels", value);
            }
	    }



        [JsonProperty("showBarLabels")]
	    public bool ShowBarLabels
	    {
            get
            {
                return Get<bool>("showBarLabels");
            }
            set
            {
                Set("showBarLabels", value);
            }
	    }

        public CombochartDataPoint()
        {
            Set("show", false);
            Set("showLineLabels", false);
            Set("showBarLabels", false);
        }
    }
}
