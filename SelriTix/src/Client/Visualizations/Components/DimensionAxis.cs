/*
 * Keeps the display settings of a dimension axis: which parts are shown, a label setting, the side
 * the axis docks to, and a continuous-axis auto flag. Each property maps its JSON name to the same
 * key in the base structure's store. The constructor seeds all four keys with All, Auto, Near and
 * true.
 */
using System.Linq;
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class DimensionAxis : AbstractStructure, IDimensionAxis
    {
        [JsonProperty("show")]
	    public DimensionAxisShow Show
	    {
            get
            {
                return Get<DimensionAxisShow>("show");
            }
            set
            {
                Set("show", value);
            }
	    }



        [JsonProperty("label")]
	    public DimensionAxisLabel Label
	    {
            get
            {
                return Get<DimensionAxisLabel>("label");
            }
            set
            {
                Set("label", value);
            }
	    }



        [JsonProperty("dock")]
	    public DimensionAxisDock Dock
	    {
            get
            {
                return Get<DimensionAxisDock>("dock");
            }
            set
            {
                Set("dock", value);
            }
	    }



        /// <summary>
        /// A plain flag stored next to the enum settings. Changing it does not alter Show, Label or
        /// Dock.
        /// </summary>
        [JsonProperty("continuousAuto")]
	    public bool ContinuousAuto
	    {
            get
            {
                return Get<bool>("continuousAuto");
            }
            set
            {
                Set("continuousAuto", value);
            }
	    }

        public DimensionAxis()
        {
            Set("show", DimensionAxisShow.All);
            Set("label", DimensionAxisLabel.Auto);
            Set("dock", DimensionAxisDock.Near);
            Set("continuousAuto", true);
        }
    }
}
