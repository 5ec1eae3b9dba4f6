using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Box plot visualization. Unlike the bar and combo charts, it exposes no hypercube pager.
    /// </summary>
    public interface IBoxplot : IVisualizationBase
    {
        /// <summary>
        /// Get or Set the Properties
        /// </summary>
        BoxplotProperties Properties { get; set; }

        /// <summary>
        /// Get the Layout of Object
        /// </summary>
        BoxplotLayout Layout { get; }

        /// <summary>
        /// Async method to Get Properties
        /// </summary>
        /// <returns></returns>
        Task<BoxplotProperties> GetPropertiesAsync();

        /// <summary>
        /// Async method to Get Layout
        /// </summary>
        /// <returns></returns>
        Task<BoxplotLayout> GetLayoutAsync();
    }
}
