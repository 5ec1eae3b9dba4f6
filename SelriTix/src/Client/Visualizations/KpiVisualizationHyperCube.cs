using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents the layout of a visualization hypercube
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.KpiVisualizationHyperCubeDef")]
    public class KpiVisualizationHyperCube : VisualizationHyperCube, IKpiVisualizationHyperCube
    {
        /// <summary>
        /// Gets or sets the qMeasureInfo
        /// </summary>
		[JsonProperty("qMeasureInfo")]
        public virtual System.Collections.Generic.IEnumerable<KpiHyperCubeMeasureq> MeasureInfo
        {
            get { return Get<System.Collections.Generic.IEnumerable<KpiHyperCubeMeasureq>>("qMeasureInfo"); }
            set { Set("qMeasureInfo", value); }
        }

        /// <summary>
        /// Initializes a new instance of KpiVisualizationHyperCube
        /// </summary>
        public KpiVisualizationHyperCube() 
		{	
			// MeasureInfo starts empty, not null, so the layout can be enumerated before the
			// engine fills it.
			Set("qMeasureInfo", System.Linq.Enumerable.Empty<KpiHyperCubeMeasureq>());
		}
    }
}
