using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// el mapa.
    /// </summary>
    public class Map : VisualizationBase, IMap
    {
        static Map()
        {
            // Runs once before first use of Map, so the "map" mapping exists only after the type
            // has been touched.
            RegisterQixSubTypeInternal<Map>("map");
        }

        /// <summary>el propiedades.</summary>
        public new MapProperties Properties { get { return (MapProperties)base.Properties; } set { base.Properties = value; } }
        /// <summary>el layout.</summary>
        public new MapLayout Layout { get { return (MapLayout)base.Layout; } }
        /// <summary>Crea una nueva instancia de la clase <see cref="Map"/> dado su <c>handle</c>.</summary>
        public Map(int handle) : base(handle) { }

        /// <summary>Obtiene las propiedades del mapa asíncronamente.</summary>
        public new Task<MapProperties> GetPropertiesAsync()
        {
            // The cast relies on OnGetPropertiesAsync below building MapProperties. If the base
            // task faults, reading Result rethrows and the returned task faults.
            return base.GetPropertiesAsync().ContinueWith(task => (MapProperties)task.Result);
        }

        /// <summary>Obtiene el layout del mapa asíncronamente.</summary>
        public new Task<MapLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (MapLayout)task.Result);
        }
        /// <summary>
        /// Handles the response from an object that inherits from the map, in response to a GetLayout call.
        /// </summary>
        ///<param name="response">The response</param>
        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<MapLayout>(response);
        }
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<MapProperties>(response);
        }
        private bool _disposed = false;
        /// <summary>
        /// The flag is set before the base call, so repeated or nested calls dispose only once.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                _disposed = true;

                base.Dispose(disposing);
            }
        }
        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            // The master is read from "qReturn" as a Map, keeping the typed views on the master
            // object.
            return response.Result<Map>("qReturn");
        }
    }
}
