/*
 * Holds grid line settings: an auto flag and an integer spacing, each stored in the base structure
 * under its JSON key. The constructor sets auto to true and spacing to 2. Spacing keeps its stored
 * value whatever Auto holds.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class GridLines : AbstractStructure, IGridLines
    {
        [JsonProperty("auto")]
	    public bool Auto
	    {
            get
            {
                return Get<bool>("auto");
            }
            set
            {
                Set("auto", value);
            }
	    }



        [JsonProperty("spacing")]
	    public int Spacing
	    {
            get
            {
                return Get<int>("spacing");
            }
            set
            {
                Set("spacing", value);
            }
	    }

        public GridLines()
        {
            Set("auto", true);
            Set("spacing", 2);
        }
    }
}
