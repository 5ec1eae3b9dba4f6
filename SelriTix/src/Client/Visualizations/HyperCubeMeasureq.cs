using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the layout of an inline measure definition
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.HyperCubeMeasureqDef")]
    public class HyperCubeMeasureq : NxMeasureInfo, IHyperCubeMeasureq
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
        /// Gets or sets the reference to an identifier for the measure
        /// </summary>
		[JsonProperty("cId")]
        public string CId
        {
            get { return Get<string>("cId"); }
            set { Set("cId", value); }
        }

        /// <summary>
        /// Gets or sets the reference to a flag indicating whether the number formatting should be taken from the template
        /// </summary>
		[JsonProperty("numFormatFromTemplate")]
        public bool NumFormatFromTemplate
        {
            get { return Get<bool>("numFormatFromTemplate"); }
            set { Set("numFormatFromTemplate", value); }
        }

        /// <summary>
        /// Gets or sets the reference to a flag indicating whether th value is custom formatted
        /// </summary>
		[JsonProperty("isCustomFormatted")]
        public bool IsCustomFormatted
        {
            get { return Get<bool>("isCustomFormatted"); }
            set { Set("isCustomFormatted", value); }
        }

        /// <summary>
        /// Initializes a new instance of HyperCubeMeasureq
        /// </summary>
        public HyperCubeMeasureq() 
		{	
			// New measure layouts are auto-sorted, take their number format from the template and
			// are not marked as custom formatted.
			Set("autoSort", true);
			Set("cId", "");
			Set("numFormatFromTemplate", true);
			Set("isCustomFormatted", false);

			// Replaces the empty cId set above with the value from ClientExtension.GetCid.
			// Deleting this leaves every measure with an empty cId.
			Set("cId", ClientExtension.GetCid());
		}
    }
}
