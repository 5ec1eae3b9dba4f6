using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client
{
    /// <summary>
    /// Undo information object. Properties can be set, but Layout is read-only because the layout
    /// is produced from the properties.
    /// </summary>
    public interface IUndoInfo : IGenericObject
    {
        /// <summary>
        /// Get or Set the Properties
        /// </summary>
        UndoInfoProperties Properties { get; set; }

        /// <summary>
        /// Get the Layout of Object
        /// </summary>
        UndoInfoLayout Layout { get; }

        /// <summary>
        /// Async method to Get Properties
        /// </summary>
        /// <returns></returns>
        Task<UndoInfoProperties> GetPropertiesAsync();

        /// <summary>
        /// Async method to Get Layout
        /// </summary>
        /// <returns></returns>
        Task<UndoInfoLayout> GetLayoutAsync();
    }
}
