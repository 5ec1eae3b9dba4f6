/*
 * Types a generic object list's properties and layout as dimension-list types with async getters;
 * members marked new hide the base ones.
 */
using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client
{
    public interface IDimensionList : IGenericObjectList
    {
        new DimensionListProperties Properties { get; set; }
        new DimensionListLayout Layout { get; }

        Task<DimensionListProperties> GetPropertiesAsync();
        new Task<DimensionListLayout> GetLayoutAsync();
    }
}
