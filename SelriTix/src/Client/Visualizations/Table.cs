/*
 * Client-side handle for a table object. It registers itself under the subtype name "table" and
 * narrows the base properties and layout to the table-specific types. It also turns engine
 * responses into those types. Data paging goes through one lazily built pager bound to the
 * "/qHyperCubeDef" path.
 */
using System.Dynamic;
using System.Threading.Tasks;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Client.Visualizations
{
    public class Table : VisualizationBase, ITable
    {
        static Table()
        {
            // A static constructor runs before the first instance is created or any static member
            // is used, so the "table" mapping is in place before a Table is built.
            RegisterQixSubTypeInternal<Table>("table");
        }

        public new TableProperties Properties
        {
            // The as cast yields null instead of throwing when the base holds some other
            // properties type.
            get => base.Properties as TableProperties;
            set => base.Properties = value;
        }

        public new TableLayout Layout => base.Layout as TableLayout;

        private HyperCubePager _hyperCubePager;

        public HyperCubePager HyperCubePager
        {
            get
            {
                // ??= builds the pager on first access, and every later read returns that same
                // cached pager.
                return _hyperCubePager ??=
                    GetHyperCubePager($"/qHyperCubeDef");
            }
        }

        #region Constructors
        public Table(int handle) : base(handle) { }
        #endregion Constructors

        #region Methods
        public new Task<TableProperties> GetPropertiesAsync()
        {
            // task.Result rethrows a failed base task's error wrapped in AggregateException, and
            // the direct cast throws if the result is not a TableProperties.
            return base.GetPropertiesAsync().ContinueWith(task => (TableProperties)task.Result);
        }

        public new Task<TableLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (TableLayout)task.Result);
        }
        #endregion Methods

        #region Implementation IDocument
        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<TableLayout>(response);
        }
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<TableProperties>(response);
        }

        private bool _disposed;
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // The flag is set before calling base, so a second Dispose call skips base.Dispose
                // entirely.
                _disposed = true;

                base.Dispose(disposing);
            }
        }
        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            // The master object's response is read from its qReturn field as a Table.
            return response.Result<Table>("qReturn");
        }
        #endregion Implementation IDocument
    }
}
