using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Combo chart visualization with a client-side hypercube pager.
    /// </summary>
    public interface ICombochart : IVisualizationBase
    {
        /// <summary>
        /// Get or Set the Properties
        /// </summary>
        CombochartProperties Properties { get; set; }

        /// <summary>
        /// Client Side Implementation of visualization
        /// </summary>
        HyperCubePager HyperCubePager { get; }

        /// <summary>
        /// Get the Layout of Object
        /// </summary>
        CombochartLayout Layout { get; }

        /// <summary>
        /// Async method to Get Properties
        /// </summary>
        /// <returns></returns>
        Task<CombochartProperties> GetPropertiesAsync();

        /// <summary>
        /// Async method to Get Layout
        /// </summary>
        /// <returns></returns>
        Task<CombochartLayout> GetLayoutAsync();
    }
}
