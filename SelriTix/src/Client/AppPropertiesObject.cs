/*
 * Typed wrapper for an app properties object. It narrows the base properties, layout and async
 * getters to the AppPropertiesObject types, and it chooses those types when parsing engine
 * responses. It also registers itself under the "appprops" subtype name.
 */
using System.Threading.Tasks;
using SelriTix.Engine;

namespace SelriTix.Client
{
    public class AppPropertiesObject : GenericObject, IAppPropertiesObject
    {
        new public AppPropertiesObjectProperties Properties
        {
            get { return (AppPropertiesObjectProperties)base.Properties; }
            set { base.Properties = value; }
        }

        new public AppPropertiesObjectLayout Layout => (AppPropertiesObjectLayout)base.Layout;

        public AppPropertiesObject(int handle) : base(handle)
        {
        }

        /// <summary>
        /// The casts hold when the overrides below have parsed the response into the matching type.
        /// </summary>
        public new Task<AppPropertiesObjectProperties> GetPropertiesAsync()
        {
            return base.GetPropertiesAsync().ContinueWith<AppPropertiesObjectProperties>((task) => (AppPropertiesObjectProperties)task.Result);
        }

        public new Task<AppPropertiesObjectLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith<AppPropertiesObjectLayout>((task) => (AppPropertiesObjectLayout)task.Result);
        }

        protected override GenericObjectLayout OnGetLayoutAsync(Engine.Communication.IO.Response response)
        {
            return OnGetLayoutAsync<AppPropertiesObjectLayout>(response);
        }

        protected override GenericObjectProperties OnGetPropertiesAsync(Engine.Communication.IO.Response response)
        {
            return OnGetPropertiesAsync<AppPropertiesObjectProperties>(response);
        }

        /// <summary>
        /// The _disposed flag turns repeated disposal into a no-op, so the base cleanup runs at
        /// most once per instance.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }
            _disposed = true;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Master object results are read from the response's qReturn as this class.
        /// </summary>
        protected override GenericObject OnGetMasterObjectAsync(Engine.Communication.IO.Response response)
        {
            return response.Result<AppPropertiesObject>("qReturn");
        }

        /// <summary>
        /// Runs once, before the type is first used, so the subtype is registered before any
        /// instance is created.
        /// </summary>
        static AppPropertiesObject()
        {
            RegisterQixSubTypeInternal<AppPropertiesObject>("appprops");
        }

        private bool _disposed;
    }
}
