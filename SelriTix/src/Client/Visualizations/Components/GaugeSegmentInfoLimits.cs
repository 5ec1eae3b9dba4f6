/*
 * Describes one gauge segment limit: a boundary value in a ValueExpressionContainer and a gradient
 * flag, both stored by JSON key in the base structure. A new limit starts at a value of 1 with
 * gradient off.
 */
using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations.Components
{
    public class GaugeSegmentInfoLimits : AbstractStructure, IGaugeSegmentInfoLimits
    {
        [JsonProperty("value")]
	    public ValueExpressionContainer Value
	    {
            get
            {
                return Get<ValueExpressionContainer>("value");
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

        public GaugeSegmentInfoLimits()
        {
            Set("value", new ValueExpressionContainer(1));
            Set("gradient", false);
        }
    }
}
