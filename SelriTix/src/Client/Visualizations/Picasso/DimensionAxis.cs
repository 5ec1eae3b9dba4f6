/*
 * Dimension axis settings stored as keyed entries through the inherited Get and Set, with each key
 * matching its JSON name. The constructor seeds show to DimensionAxisShow.All, label to
 * DimensionAxisLabel.Auto and dock to DimensionAxisDock.Near, so a new instance has all three
 * values set.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.Picasso
{
    public class DimensionAxis : AbstractStructure, IDimensionAxis
    {
        #region Properties
        [JsonProperty("show")]
        public DimensionAxisShow Show
        {
            get => this.Get<DimensionAxisShow>("show");
            set => this.Set("show", value);
        }

        [JsonProperty("label")]
        public DimensionAxisLabel Label
        {
            get => this.Get<DimensionAxisLabel>("label");
            set => this.Set("label", value);
        }

        [JsonProperty("dock")]
        public DimensionAxisDock Dock
        {
            get => this.Get<DimensionAxisDock>("dock");
            set => this.Set("dock", value);
        }
        #endregion
        #region Constructors
        public DimensionAxis()
        {
            this.Set("show", DimensionAxisShow.All);
            this.Set("label", DimensionAxisLabel.Auto);
            this.Set("dock", DimensionAxisDock.Near);
        }
        #endregion
    }
}
