/*
 * Keeps one histogram data-point option, showLabels, as a keyed entry read and written through the
 * inherited Get and Set; the constructor seeds it to false.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.HistogramComponents
{
    public class HistogramDataPoint : AbstractStructure, IHistogramDataPoint
    {
        #region Properties
        [JsonProperty("showLabels")]
        public bool ShowLabels
        {
            get => this.Get<bool>("showLabels");
            set => this.Set("showLabels", value);
        }
        #endregion
        #region Constructors
        public HistogramDataPoint()
        {
            this.Set("showLabels", false);
        }
        #endregion
    }
}
