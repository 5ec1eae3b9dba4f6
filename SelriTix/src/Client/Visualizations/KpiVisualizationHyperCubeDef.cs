using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the definition of a visualization hypercube
    /// </summary>
    [PropertiesFor("SelriTix.Client.Visualizations.KpiVisualizationHyperCube")]
    public class KpiVisualizationHyperCubeDef : VisualizationHyperCubeDef, IKpiVisualizationHyperCubeDef
    {
        /// <summary>
        /// Gets or sets the list of measures
        /// </summary>
		[JsonProperty("qMeasures")]
        public System.Collections.Generic.IEnumerable<KpiHyperCubeMeasureDef> Measures
        {
            get { return Get<System.Collections.Generic.IEnumerable<KpiHyperCubeMeasureDef>>("qMeasures"); }
            set { Set("qMeasures", value); }
        }

        /// <summary>
        /// Initializes a new instance of KpiVisualizationHyperCubeDef
        /// </summary>
        public KpiVisualizationHyperCubeDef() 
		{	
			// Starts with no measures. Enumerable.Empty cannot be added to, so assign a new
			// sequence of KpiHyperCubeMeasureDef to add measures.
			Set("qMeasures", System.Linq.Enumerable.Empty<KpiHyperCubeMeasureDef>()); 
		}
    }
}
