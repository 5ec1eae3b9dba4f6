using SelriTix.Engine;
using Newtonsoft.Json;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represents a full dimension table
    /// </summary>
    [LayoutFor("SelriTix.Client.Visualizations.HyperCubeDimensionDef")]
    public class HyperCubeDimension : NxDimension, IHyperCubeDimension
    {
        /// <summary>
        /// Initializes a new instance of HyperCubeDimension
        /// </summary>
        public HyperCubeDimension() 
		{	
		}
    }
}
