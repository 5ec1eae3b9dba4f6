using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the definition of an inline dimension definition
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.HyperCubeDimensionq")]
    public class HyperCubeDimensionqDef : NxInlineDimensionDef, IHyperCubeDimensionqDef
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
        public SelriTix.Engine.StringExpressionContainer OthersLabel
        {
            get { return Get<SelriTix.Engine.StringExpressionContainer>("othersLabel"); }
            set { Set("othersLabel", value); }
        }

        /// <summary>
        /// Initializes a new instance of HyperCubeDimensionqDef
        /// </summary>
        public HyperCubeDimensionqDef() 
		{	
			// Values are sorted automatically unless AutoSort is turned off.
			Set("autoSort", true);
			Set("cId", "");
			// Each instance gets its own label container, so changing one dimension's label never
			// changes another's.
			Set("othersLabel", new SelriTix.Engine.StringExpressionContainer("Others"));

			// Overwrites the empty cId set above, so every new definition carries the value from
			// ClientExtension.GetCid. Without this line cId stays an empty string.
			Set("cId", ClientExtension.GetCid());
		}
    }
}
