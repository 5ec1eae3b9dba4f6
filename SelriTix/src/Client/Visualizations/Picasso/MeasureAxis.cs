/*
 * Measure axis settings held as keyed entries through the inherited Get and Set under their JSON
 * names. They cover bounds display, dock, spacing, and the range controls autoMinMax, minMax, min
 * and max. The constructor seeds all seven, so a new axis has a complete set of values before
 * anything is assigned.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.Picasso
{
    public class MeasureAxis : AbstractStructure, IMeasureAxis
    {
        #region Properties
        [JsonProperty("showBounds")]
        public bool ShowBounds
        {
            get => this.Get<bool>("showBounds");
            set => this.Set("showBounds", value);
        }

        [JsonProperty("dock")]
        public MeasureAxisDock Dock
        {
            get => this.Get<MeasureAxisDock>("dock");
            set => this.Set("dock", value);
        }

        [JsonProperty("spacing")]
        public float Spacing
        {
            get => this.Get<float>("spacing");
            set => this.Set("spacing", value);
        }

        [JsonProperty("autoMinMax")]
        public bool AutoMinMax
        {
            get => this.Get<bool>("autoMinMax");
            set => this.Set("autoMinMax", value);
        }

        [JsonProperty("minMax")]
        public MeasureAxisMinMax MinMax
        {
            get => this.Get<MeasureAxisMinMax>("minMax");
            set => this.Set("minMax", value);
        }

        [JsonProperty("min")]
        public ValueExpressionContainer Min
        {
            get => this.Get<ValueExpressionContainer>("min");
            set => this.Set("min", value);
        }

        [JsonProperty("max")]
        public ValueExpressionContainer Max
        {
            get => this.Get<ValueExpressionContainer>("max");
            set => this.Set("max", value);
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Defaults: showBounds off, dock Near, spacing 1f, autoMinMax on, minMax Min, and min and
        /// max as ValueExpressionContainer(0) and (10). Each constructor call creates its own two
        /// containers.
        /// </summary>
        public MeasureAxis()
        {
            this.Set("showBounds", false);
            this.Set("dock", MeasureAxisDock.Near);
            this.Set("spacing", 1f);
            this.Set("autoMinMax", true);
            this.Set("minMax", MeasureAxisMinMax.Min);
            this.Set("min", new ValueExpressionContainer(0));
            this.Set("max", new ValueExpressionContainer(10));
        }
        #endregion
    }
}
