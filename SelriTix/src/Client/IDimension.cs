/*
 * Exposes a dimension's properties and layout as dimension-specific types with async getters;
 * members marked new hide same-named generic base members.
 */
using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client
{
    public interface IDimension : IGenericDimension
    {
        new DimensionProperties Properties { get; set; }
        new DimensionLayout Layout { get; }

        Task<DimensionProperties> GetPropertiesAsync();
        new Task<DimensionLayout> GetLayoutAsync();
    }
}
