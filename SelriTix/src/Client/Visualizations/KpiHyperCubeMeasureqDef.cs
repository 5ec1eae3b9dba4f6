using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the definition of a Kpi inline measure definition
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.KpiHyperCubeMeasureq")]
    public class KpiHyperCubeMeasureqDef : HyperCubeMeasureqDef, IKpiHyperCubeMeasureqDef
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
        /// Initializes a new instance of KpiHyperCubeMeasureqDef
        /// </summary>
        public KpiHyperCubeMeasureqDef() 
		{	
			// Each definition gets its own non-null coloring and axis objects. Nested settings can
			// be set directly, and editing one measure never changes another.
			Set("conditionalColoring", new SelriTix.Client.Visualizations.Components.KpiConditionalColoring());
			Set("measureAxis", new SelriTix.Client.Visualizations.Components.KpiRangeLimits());
		}
    }
}
