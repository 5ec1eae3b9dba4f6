using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents a full measure object
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.HyperCubeMeasureDef")]
    public class HyperCubeMeasure : NxMeasure, IHyperCubeMeasure
    {
        /// <summary>
        /// Initializes a new instance of HyperCubeMeasure
        /// </summary>
        public HyperCubeMeasure() 
		{	
		}
    }
}
