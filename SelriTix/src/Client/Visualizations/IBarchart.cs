using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Bar chart visualization. Properties can be set, while Layout is read-only and comes from the
    /// engine.
    /// </summary>
    public interface IBarchart : IVisualizationBase
    {
        /// <summary>
        /// Get or Set the Properties
        /// </summary>
        BarchartProperties Properties { get; set; }

        /// <summary>
        /// Client Side Implementation of visualization
        /// </summary>
        HyperCubePager HyperCubePager { get; }

        /// <summary>
        /// Get the Layout of Object
        /// </summary>
        BarchartLayout Layout { get; }

        /// <summary>
        /// Async method to Get Properties
        /// </summary>
        /// <returns></returns>
        Task<BarchartProperties> GetPropertiesAsync();

        /// <summary>
        /// Async method to Get Layout
        /// </summary>
        /// <returns></returns>
        Task<BarchartLayout> GetLayoutAsync();
    }
}
