using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the layout of an inline dimension definition
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.HyperCubeDimensionqDef")]
    public class HyperCubeDimensionq : NxDimensionInfo, IHyperCubeDimensionq
    {
        /// <summary>
        /// Gets or sets the reference to whether the values should be automatically sorted
        /// </summary>
		[JsonProperty("autoSort")]
        public bool AutoSort
        {
            get { return Get<bool>("autoSort"); }
            set { Set("autoSort", value); }
        }

        /// <summary>
        /// Gets or sets the reference to an identifier for the dimension
        /// </summary>
		[JsonProperty("cId")]
        public string CId
        {
            get { return Get<string>("cId"); }
            set { Set("cId", value); }
        }

        /// <summary>
        /// Gets or sets the reference to a label displayed instead of 'Others'
        /// </summary>
		[JsonProperty("othersLabel")]
        public string OthersLabel
        {
            get { return Get<string>("othersLabel"); }
            set { Set("othersLabel", value); }
        }

        /// <summary>
        /// Initializes a new instance of HyperCubeDimensionq
        /// </summary>
        public HyperCubeDimensionq() 
		{	
			// Values are sorted automatically unless AutoSort is turned off.
			Set("autoSort", true);
			Set("cId", "");
			Set("othersLabel", "Others");

			// Overwrites the empty cId set just above, so every new instance carries the value
			// from ClientExtension.GetCid. Removing this line leaves cId as an empty string.
			Set("cId", ClientExtension.GetCid());
		}
    }
}
