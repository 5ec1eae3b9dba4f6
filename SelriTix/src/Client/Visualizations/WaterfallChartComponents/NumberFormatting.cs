/*
 * Number formatting options for waterfall charts, stored as keyed entries through the inherited
 * Get and Set under their JSON names.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.WaterfallChartComponents
{
    public class NumberFormatting : AbstractStructure, INumberFormatting
    {
        #region Properties
        [JsonProperty("qNumFormat")]
        public FieldAttributes NumFormat
        {
            get => this.Get<FieldAttributes>("qNumFormat");
            set => this.Set("qNumFormat", value);
        }

        [JsonProperty("numFormatFromTemplate")]
        public bool NumFormatFromTemplate
        {
            get => this.Get<bool>("numFormatFromTemplate");
            set => this.Set("numFormatFromTemplate", value);
        }

        [JsonProperty("isCustomFormatted")]
        public bool IsCustomFormatted
        {
            get => this.Get<bool>("isCustomFormatted");
            set => this.Set("isCustomFormatted", value);
        }


        #endregion

        #region Constructors
        /// <summary>
        /// Only numFormatFromTemplate (true) and isCustomFormatted (false) are seeded. qNumFormat
        /// gets no value here, so reading NumFormat on a new instance depends on what Get returns
        /// for a key that was never set.
        /// </summary>
        public NumberFormatting()
        {
            this.Set("numFormatFromTemplate", true);
            this.Set("isCustomFormatted", false);
        }
        #endregion
    }
}
