/*
 * Wraps a treemap visualization object identified by an engine handle, built the same way as the
 * other typed visualizations. The hiding members cast the base Properties, Layout and async
 * results to the treemap types. The overrides pick those types for incoming responses. The static
 * constructor registers the class under "treemap".
 */
using SelriTix.Engine.Communication.IO;
using SelriTix.Engine;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
    public class Treemap : VisualizationBase, ITreemap
    {
        private HyperCubePager _hyperCubePager;
        private bool _disposed;

        public new TreemapProperties Properties
        {
            get
            {
                return (TreemapProperties)base.Properties;
            }
            set
            {
                base.Properties = value;
            }
        }

        public new TreemapLayout Layout
        {
            get
            {
                return (TreemapLayout)base.Layout;
            }
        }
        public HyperCubePager HyperCubePager
        {
            get
            {
                // The pager is built lazily for "/qHyperCubeDef" and then reused, so all callers
                // of this object share one instance.
                if (_hyperCubePager == null)
                {
                    _hyperCubePager = GetHyperCubePager("/qHyperCubeDef");
                }
                return _hyperCubePager;
            }

        }


        public Treemap(int handle)
            : base(handle)
        {

        }
        public new Task<TreemapProperties> GetPropertiesAsync()
        {
            return base.GetPropertiesAsync().ContinueWith(task => (TreemapProperties)task.Result);
        }
        public new Task<TreemapLayout> GetLayoutAsync()
        {
            // This hides the base method instead of overriding it. A caller holding a
            // VisualizationBase reference therefore gets the base version and its less specific
            // result type.
            return base.GetLayoutAsync().ContinueWith(task => (TreemapLayout)task.Result);
        }
        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<TreemapLayout>(response);
        }
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<TreemapProperties>(response);
        }

        protected override void Dispose(bool disposing)
        {
            if (_disposed)
                return;
            _disposed = true;
            base.Dispose(disposing);
        }

        static Treemap()
        {
            QixClassBase.RegisterQixSubTypeInternal<Treemap>("treemap");
        }

        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            return response.Result<Treemap>("qReturn");
        }

    }
}
