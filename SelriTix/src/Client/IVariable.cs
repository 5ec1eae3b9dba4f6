using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client
{
    /// <summary>
    /// Variable object. Properties can be set, but Layout is read-only because it is computed from
    /// the properties.
    /// </summary>
    public interface IVariable : IGenericVariable
    {
        /// <summary>
        /// Get or Set the Properties
        /// </summary>
        VariableProperties Properties { get; set; }

        /// <summary>
        /// Get the Layout of Object
        /// </summary>
        VariableLayout Layout { get; }

        /// <summary>
        /// Async method to Get Properties
        /// </summary>
        /// <returns></returns>
        Task<VariableProperties> GetPropertiesAsync();

        /// <summary>
        /// Async method to Get Layout
        /// </summary>
        /// <returns></returns>
        Task<VariableLayout> GetLayoutAsync();
    }
}
