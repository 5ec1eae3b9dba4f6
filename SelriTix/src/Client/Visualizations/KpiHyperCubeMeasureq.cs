using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the layout of a Kpi inline measure definition
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.KpiHyperCubeMeasureqDef")]
    public class KpiHyperCubeMeasureq : HyperCubeMeasureq, IKpiHyperCubeMeasureq
    {
        /// <summary>
        /// Gets or sets a reference to the colors to apply to the data points
        /// </summary>
		[JsonProperty("conditionalColoring")]
        public SelriTix.Client.Visualizations.Components.KpiConditionalColoring ConditionalColoring
        {
            get { return Get<SelriTix.Client.Visualizations.Components.KpiConditionalColoring>("conditionalColoring"); }
            set { Set("conditionalColoring", value); }
        }

        /// <summary>
        /// Gets or sets the reference to the high and low measure limits
        /// </summary>
		[JsonProperty("measureAxis")]
        public SelriTix.Client.Visualizations.Components.KpiRangeLimits MeasureAxis
        {
            get { return Get<SelriTix.Client.Visualizations.Components.KpiRangeLimits>("measureAxis"); }
            set { Set("measureAxis", value); }
        }

        /// <summary>
        /// Initializes a new instance of KpiHyperCubeMeasureq
        /// </summary>
        public KpiHyperCubeMeasureq() 
		{	
			// Each measure gets its own non-null coloring and axis objects. Nested settings can be
			// set directly, and editing one measure never changes another.
			Set("conditionalColoring", new SelriTix.Client.Visualizations.Components.KpiConditionalColoring());
			Set("measureAxis", new SelriTix.Client.Visualizations.Components.KpiRangeLimits());
		}
    }
}
