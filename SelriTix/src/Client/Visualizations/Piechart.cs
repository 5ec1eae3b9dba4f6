/*
 * Client-side handle for a pie chart object, identified by the integer handle passed to its
 * constructor. It narrows the base class's Properties, Layout and async getters to the pie chart
 * types by casting. It also supplies the hooks that tell the base which concrete types to build
 * from an engine response. A static constructor registers the type under the piechart subtype
 * name, and a lazily created pager pages the hypercube defined at /qHyperCubeDef.
 */
#pragma warning disable 108

using System.Threading.Tasks;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    public class Piechart : VisualizationBase, IPiechart
    {
        public new PiechartProperties Properties
        {
            get { return (PiechartProperties)base.Properties; }
            set { base.Properties = value; }
        }

        public new PiechartLayout Layout
        {
            get { return (PiechartLayout)base.Layout; }
        }

        public Task<PiechartProperties> GetPropertiesAsync()
        {
            // The cast runs in the continuation. If the base task faulted, reading Result throws
            // an AggregateException there, so the returned task faults as well.
            return base.GetPropertiesAsync().ContinueWith(task => (PiechartProperties)task.Result);
        }

        public Task<PiechartLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (PiechartLayout)task.Result);
        }

        protected override GenericObjectLayout OnGetLayoutAsync(Engine.Communication.IO.Response response)
        {
            return OnGetLayoutAsync<PiechartLayout>(response);
        }

        protected override GenericObjectProperties OnGetPropertiesAsync(Engine.Communication.IO.Response response)
        {
            return OnGetPropertiesAsync<PiechartProperties>(response);
        }

        private HyperCubePager _hyperCubePager;
        public HyperCubePager HyperCubePager
        {
            get
            {
                if (_hyperCubePager == null)
                {
                    _hyperCubePager = GetHyperCubePager("/qHyperCubeDef");
                }
                return _hyperCubePager;
            }
        }

        static Piechart()
        {
            RegisterQixSubTypeInternal<Piechart>("piechart");
        }

        public Piechart(int handle)
            : base(handle)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // The flag is set before calling the base, so only the first Dispose call reaches
                // base.Dispose and later calls do nothing.
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        private bool _disposed;

        protected override GenericObject OnGetMasterObjectAsync(Engine.Communication.IO.Response response)
        {
            // The master object is read from the response's qReturn field and built as a Piechart,
            // so it carries the same typed accessors.
            return response.Result<Piechart>("qReturn");
        }
    }
}
