/*
 * Wraps a server-side generic object that lists dimensions, narrowing the inherited properties,
 * layout and async getters to the dimension-list types. The static constructor registers the type
 * string before any instance exists. The two OnGet overrides choose the concrete types that
 * responses are read into, and the casts in Properties, Layout and the Get methods depend on that
 * choice.
 */
using System.Threading.Tasks;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Client
{
    public class DimensionList : GenericObjectList, IDimensionList
    {
        public new DimensionListProperties Properties
        {
            get
            {
                return (DimensionListProperties)base.Properties;
            }
            set
            {
                base.Properties = value;
            }
        }

        public new DimensionListLayout Layout => (DimensionListLayout)base.Layout;

        static DimensionList()
        {
            // Runs once, before the first instance is created or a static member is used, so
            // "dimensionlist" is registered before any handle is wrapped.
            QixClassBase.RegisterQixSubTypeInternal<DimensionList>("dimensionlist");
        }

        public DimensionList(int handle) : base(handle)
        {
        }

        public new Task<DimensionListProperties> GetPropertiesAsync()
        {
            // The cast runs inside the continuation, so if the base task faults, reading
            // task.Result rethrows and the returned task faults as well.
            return base.GetPropertiesAsync().ContinueWith(task => (DimensionListProperties)task.Result);
        }

        public new Task<DimensionListLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (DimensionListLayout)task.Result);
        }

        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<DimensionListLayout>(response);
        }

        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<DimensionListProperties>(response);
        }

        private bool _disposed;
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // Set before the base call, so any later Dispose call does nothing.
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            return response.Result<DimensionList>("qReturn");
        }
    }
}
