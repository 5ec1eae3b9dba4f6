/*
 * Holds histogram binning settings as keyed entries, stored through the inherited Get and Set.
 * Each property's key matches its JSON name, so the serialized name and the stored name are the
 * same. The constructor seeds every key, so a new instance already carries a full set of defaults.
 */
using Newtonsoft.Json;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations.HistogramComponents
{
    public class BinSettings : AbstractStructure, IBinSettings
    {
        #region Properties
        [JsonProperty("auto")]
        public bool Auto
        {
            get => this.Get<bool>("auto");
            set => this.Set("auto", value);
        }

        [JsonProperty("binCount")]
        public ValueExpressionContainer BinCount
        {
            get => this.Get<ValueExpressionContainer>("binCount");
            set => this.Set("binCount", value);
        }

        [JsonProperty("countDistinct")]
        public bool CountDistinct
        {
            get => this.Get<bool>("countDistinct");
            set => this.Set("countDistinct", value);
        }

        [JsonProperty("binSize")]
        public ValueExpressionContainer BinSize
        {
            get => this.Get<ValueExpressionContainer>("binSize");
            set => this.Set("binSize", value);
        }

        [JsonProperty("offset")]
        public ValueExpressionContainer Offset
        {
            get => this.Get<ValueExpressionContainer>("offset");
            set => this.Set("offset", value);
        }

        [JsonProperty("binMode")]
        public BinMode BinMode
        {
            get => this.Get<BinMode>("binMode");
            set => this.Set("binMode", value);
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Seeds all six entries: auto on, countDistinct off, binCount and binSize both
        /// ValueExpressionContainer(10), offset ValueExpressionContainer(0) and binMode MaxCount.
        /// Assigning a property later overwrites the seeded entry under the same key.
        /// </summary>
        public BinSettings()
        {
            this.Set("auto", true);
            this.Set("binCount", new ValueExpressionContainer(10));
            this.Set("countDistinct", false);
            this.Set("binSize", new ValueExpressionContainer(10));
            this.Set("offset", new ValueExpressionContainer(0));
            this.Set("binMode", BinMode.MaxCount);
        }
        #endregion
    }
}
