using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents a Kpi full measure object
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.KpiHyperCubeMeasureDef")]
    public class KpiHyperCubeMeasure : HyperCubeMeasure, IKpiHyperCubeMeasure
    {
        /// <summary>
        /// Initializes a new instance of KpiHyperCubeMeasure
        /// </summary>
        public KpiHyperCubeMeasure() 
		{	
		}
    }
}
