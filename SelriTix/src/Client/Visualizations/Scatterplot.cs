/*
 * Client-side handle for a scatter plot object, created from an integer engine handle. Typed
 * Properties, Layout and async getters cast what the base class returns to ScatterplotProperties
 * and ScatterplotLayout. The overridden hooks make the base deserialize responses into those
 * types. A static constructor registers the class under the subtype name scatterplot. Paging over
 * the hypercube at /qHyperCubeDef goes through a pager built on first use.
 */
#pragma warning disable 108

using System.Threading.Tasks;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    public class Scatterplot : VisualizationBase, IScatterplot
    {
        public new ScatterplotProperties Properties
        {
            get { return (ScatterplotProperties)base.Properties; }
            set { base.Properties = value; }
        }

        public new ScatterplotLayout Layout
        {
            // The cast throws InvalidCastException if the base layout is any type other than
            // ScatterplotLayout. The base builds it through OnGetLayoutAsync, which asks for
            // ScatterplotLayout.
            get { return (ScatterplotLayout)base.Layout; }
        }

        public Task<ScatterplotProperties> GetPropertiesAsync()
        {
            return base.GetPropertiesAsync().ContinueWith(task => (ScatterplotProperties)task.Result);
        }

        public Task<ScatterplotLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (ScatterplotLayout)task.Result);
        }

        protected override GenericObjectLayout OnGetLayoutAsync(Engine.Communication.IO.Response response)
        {
            return OnGetLayoutAsync<ScatterplotLayout>(response);
        }

        protected override GenericObjectProperties OnGetPropertiesAsync(Engine.Communication.IO.Response response)
        {
            return OnGetPropertiesAsync<ScatterplotProperties>(response);
        }

        private HyperCubePager _hyperCubePager;
        public HyperCubePager HyperCubePager
        {
            get
            {
                // The null check means the pager is built once, on first read, from the
                // /qHyperCubeDef path. Nothing here resets the field, so the same pager is
                // returned afterwards.
                if (_hyperCubePager == null)
                {
                    _hyperCubePager = GetHyperCubePager("/qHyperCubeDef");
                }
                return _hyperCubePager;
            }
        }

        static Scatterplot()
        {
            // Runs once before the type is first used, registering this class under the subtype
            // name scatterplot.
            RegisterQixSubTypeInternal<Scatterplot>("scatterplot");
        }

        public Scatterplot(int handle)
            : base(handle)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // Setting the flag before calling the base makes any second Dispose call return
                // without reaching base.Dispose.
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        private bool _disposed;

        protected override GenericObject OnGetMasterObjectAsync(Engine.Communication.IO.Response response)
        {
            return response.Result<Scatterplot>("qReturn");
        }
    }
}
