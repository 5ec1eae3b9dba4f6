/*
 * Wraps a server-side generic object that lists fields, narrowing the inherited properties, layout
 * and async getters to the field-list types. The static constructor registers "fieldlist" before
 * any instance exists. The OnGet overrides choose the types that responses are read into, and the
 * casts in Properties, Layout and the Get methods rely on that choice.
 */
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using System.Threading.Tasks;

namespace SelriTix.Client
{
    public class FieldList : GenericObjectList, IFieldList
    {
        public new FieldListProperties Properties
        {
            get
            {
                return (FieldListProperties)base.Properties;
            }
            set
            {
                base.Properties = value;
            }
        }

        public new FieldListLayout Layout => (FieldListLayout)base.Layout;

        static FieldList()
        {
            QixClassBase.RegisterQixSubTypeInternal<FieldList>("fieldlist");
        }

        public FieldList(int handle) : base(handle)
        {
        }

        public new Task<FieldListProperties> GetPropertiesAsync()
        {
            // If the base task faults, task.Result rethrows inside the continuation and the
            // returned task faults as well.
            return base.GetPropertiesAsync().ContinueWith(task => (FieldListProperties)task.Result);
        }

        public new Task<FieldListLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (FieldListLayout)task.Result);
        }

        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<FieldListLayout>(response);
        }

        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<FieldListProperties>(response);
        }

        private bool _disposed;
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // Set before calling base, so repeated Dispose calls reach the base only once.
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            return response.Result<FieldList>("qReturn");
        }
    }
}
