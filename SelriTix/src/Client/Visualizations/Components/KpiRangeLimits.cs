/*
 * Holds a KPI range as two ValueExpressionContainer bounds, stored under "min" and "max" in the
 * base structure. The constructor gives each instance new containers for 0 and 100, and nothing
 * here checks that min stays below max.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class KpiRangeLimits : AbstractStructure, IKpiRangeLimits
    {
        [JsonProperty("min")]
	    public ValueExpressionContainer Min
	    {
            get
            {
                return Get<ValueExpressionContainer>("min");
            }
            set
            {
                Set("min", value);
            }
	    }



        [JsonProperty("max")]
	    public ValueExpressionContainer Max
	    {
            get
            {
                return Get<ValueExpressionContainer>("max");
            }
            set
            {
                Set("max", value);
            }
	    }

        public KpiRangeLimits()
        {
            Set("min", new ValueExpressionContainer(0));
            Set("max", new ValueExpressionContainer(100));
        }
    }
}
