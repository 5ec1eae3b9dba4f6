/*
 * Holds one gauge coloring setting under "useBaseColors" in the base structure. The constructor
 * sets it to Measure, so a new instance reads and serializes with that value.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class GaugeColorSettings : AbstractStructure, IGaugeColorSettings
    {
        [JsonProperty("useBaseColors")]
	    public GaugeColorSettingsUseBaseColors UseBaseColors
	    {
            get
            {
                return Get<GaugeColorSettingsUseBaseColors>("useBaseColors");
            }
            set
            {
                Set("useBaseColors", value);
            }
	    }

        public GaugeColorSettings()
        {
            Set("useBaseColors", GaugeColorSettingsUseBaseColors.Measure);
        }
    }
}
