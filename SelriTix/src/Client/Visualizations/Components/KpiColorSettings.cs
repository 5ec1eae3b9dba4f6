/*
 * Holds one KPI coloring setting under "useBaseColors", set to Measure by default. It mirrors the
 * gauge color settings but uses its own enum type, so a value of one cannot be assigned to the
 * other without a cast.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class KpiColorSettings : AbstractStructure, IKpiColorSettings
    {
        [JsonProperty("useBaseColors")]
	    public KpiColorSettingsUseBaseColors UseBaseColors
	    {
            get
            {
                return Get<KpiColorSettingsUseBaseColors>("useBaseColors");
            }
            set
            {
                Set("useBaseColors", value);
            }
	    }

        public KpiColorSettings()
        {
            Set("useBaseColors", KpiColorSettingsUseBaseColors.Measure);
        }
    }
}
