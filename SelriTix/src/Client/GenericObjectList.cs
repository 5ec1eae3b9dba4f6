/*
 * Base wrapper for the list-style generic objects that DimensionList and FieldList extend. It
 * narrows the inherited properties, layout and async getters to the list types, registers
 * "genericobjectlist" in its static constructor, and reads responses into GenericObjectListLayout
 * and GenericObjectListProperties. Subclasses hide these members with new and override the OnGet
 * methods, so the most derived override decides the concrete type.
 */
using System.Threading.Tasks;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Client
{
    public class GenericObjectList : GenericObject, IGenericObjectList
    {
        public new GenericObjectListProperties Properties
        {
            get
            {
                return (GenericObjectListProperties)base.Properties;
            }
            set
            {
                base.Properties = value;
            }
        }

        public new GenericObjectListLayout Layout => (GenericObjectListLayout)base.Layout;


        static GenericObjectList()
        {
            QixClassBase.RegisterQixSubTypeInternal<GenericObjectList>("genericobjectlist");
        }

        public GenericObjectList(int handle) : base(handle)
        {
        }

        public new Task<GenericObjectListProperties> GetPropertiesAsync()
        {
            // The cast runs in the continuation, so a faulted base task or a result of the wrong
            // type surfaces when the returned task is awaited.
            return base.GetPropertiesAsync().ContinueWith(task => (GenericObjectListProperties)task.Result);
        }

        public new Task<GenericObjectListLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (GenericObjectListLayout)task.Result);
        }

        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<GenericObjectListLayout>(response);
        }

        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<GenericObjectListProperties>(response);
        }

        private bool _disposed;
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // Set before the base call so that a second Dispose does nothing; each subclass
                // also keeps its own flag.
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            return response.Result<GenericObjectList>("qReturn");
        }
    }
}
