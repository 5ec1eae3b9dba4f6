/*
 * Describes one KPI segment limit as a float value plus a gradient flag, set to 1 and false by
 * default. Unlike the gauge limit, the value is a plain float rather than a
 * ValueExpressionContainer, so it can hold only a number.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class KpiLimitsItem : AbstractStructure, IKpiLimitsItem
    {
        [JsonProperty("value")]
	    public float Value
	    {
            get
            {
                return Get<float>("value");
            }
            set
            {
                Set("value", value);
            }
	    }



        [JsonProperty("gradient")]
	    public bool Gradient
	    {
            get
            {
                return Get<bool>("gradient");
            }
            set
            {
                Set("gradient", value);
            }
	    }

        public KpiLimitsItem()
        {
            Set("value", 1f);
            Set("gradient", false);
        }
    }
}
