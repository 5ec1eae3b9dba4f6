using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client
{
    /// <summary>
    /// Variable list object. Properties define what the list holds, and the read-only Layout
    /// returns the resulting items.
    /// </summary>
    public interface IVariableList : IGenericObjectList
    {
        /// <summary>
        /// Get or Set the Properties
        /// </summary>
        VariableListProperties Properties { get; set; }

        /// <summary>
        /// Get the Layout of Object
        /// </summary>
        VariableListLayout Layout { get; }

        /// <summary>
        /// Async method to Get Properties
        /// </summary>
        /// <returns></returns>
        Task<VariableListProperties> GetPropertiesAsync();

        /// <summary>
        /// Async method to Get Layout
        /// </summary>
        /// <returns></returns>
        Task<VariableListLayout> GetLayoutAsync();
    }
}
