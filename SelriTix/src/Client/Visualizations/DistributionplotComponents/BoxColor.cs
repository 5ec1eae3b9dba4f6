using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.DistributionplotComponents
{
    /// <summary>
    /// Represents a custom box color.
    /// </summary>
    public class BoxColor : AbstractStructure, IBoxColor
    {
        /// <summary>
        /// A Number value for an optional dimension. Default value is -1.
        /// </summary>
        [JsonProperty("index")]
        public int Index
        {
            // The key passed to Get and Set must match the JsonProperty name exactly.
            get { return Get<int>("index"); }
            set { Set("index", value); }
        }

        /// <summary>
        /// A color for the box value. Supported color formats are: HEX color, indexed color.
        /// Default value: #E6E6E6.
        /// </summary>
        [JsonProperty("color")]
        public string Color
        {
            get { return Get<string>("color"); }
            set { Set("color", value); }
        }

        /// <summary>
        /// Both keys get values here, so Index reads -1 (no dimension) and Color reads the grey
        /// default before any setter runs.
        /// </summary>
        public BoxColor()
        {
            //Properties
            Set("index", -1);
            Set("color", "#E6E6E6");
        }
    }
}
