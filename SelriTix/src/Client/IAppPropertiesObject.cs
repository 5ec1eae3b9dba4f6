/*
 * Declares the app properties object: a generic object with settable properties, a read-only
 * layout, and Task-returning calls that fetch each.
 */
using Newtonsoft.Json;

using SelriTix.Engine;

using System.Runtime.CompilerServices;

using System.Threading.Tasks;

namespace SelriTix.Client
{
    public interface IAppPropertiesObject : IGenericObject
    {
        AppPropertiesObjectProperties Properties { get; set; }
        AppPropertiesObjectLayout Layout { get; }
        Task<AppPropertiesObjectProperties> GetPropertiesAsync();
        Task<AppPropertiesObjectLayout> GetLayoutAsync();
    }
}
