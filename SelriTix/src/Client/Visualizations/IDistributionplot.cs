using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Distribution plot visualization, with a client-side hypercube pager like the bar chart.
    /// </summary>
    public interface IDistributionplot : IVisualizationBase
    {
        /// <summary>
        /// Get or Set the Properties
        /// </summary>
        DistributionplotProperties Properties { get; set; }

        /// <summary>
        /// Client Side Implementation of visualization
        /// </summary>
        HyperCubePager HyperCubePager { get; }

        /// <summary>
        /// Get the Layout of Object
        /// </summary>
        DistributionplotLayout Layout { get; }

        /// <summary>
        /// Async method to Get Properties
        /// </summary>
        /// <returns></returns>
        Task<DistributionplotProperties> GetPropertiesAsync();

        /// <summary>
        /// Async method to Get Layout
        /// </summary>
        /// <returns></returns>
        Task<DistributionplotLayout> GetLayoutAsync();
    }
}
