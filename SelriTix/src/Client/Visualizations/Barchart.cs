/*
 * Client-side wrapper for a bar chart object identified by an engine handle. It reuses
 * VisualizationBase and retypes Properties, Layout and the async getters to the bar chart's own
 * property and layout classes. Responses are turned into those classes through the OnGet...
 * overrides. The static constructor registers the class under the subtype "barchart" before the
 * type is first used.
 */
using System.Collections.Concurrent;
using System.Threading.Tasks;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Used in Sense application Charts.
    /// </summary>
    public class Barchart : VisualizationBase, IBarchart
    {
        /// <summary>
        /// Cached pager; stays null until HyperCubePager is first read.
        /// </summary>
        private HyperCubePager _hyperCubePager;
        private bool _disposed;

        new public BarchartProperties Properties
        {
            get { return (BarchartProperties)base.Properties; }
            set { base.Properties = value; }
        }
        new public BarchartLayout Layout => (BarchartLayout)base.Layout;
        public HyperCubePager HyperCubePager
        {
            // The pager is built on the first read for the "/qHyperCubeDef" path, and that same
            // instance is returned on every later read.
            get { return _hyperCubePager ?? (_hyperCubePager = GetHyperCubePager("/qHyperCubeDef")); }
        }

        public Barchart(int handle) : base(handle) { }

        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<BarchartLayout>(response);
        }

        override protected GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<BarchartProperties>(response);
        }

        new public Task<BarchartProperties> GetPropertiesAsync()
        {
            // The cast runs in a continuation; if the base task faults, reading Result rethrows
            // and the returned task faults as well.
            return base.GetPropertiesAsync().ContinueWith(task => (BarchartProperties)task.Result);
        }

        new public Task<BarchartLayout> GetLayoutAsync() => base.GetLayoutAsync().ContinueWith(task => (BarchartLayout)task.Result);

        protected override void Dispose(bool disposing) 
        {
            if (!_disposed)
            {
                // Setting the flag before calling the base means repeated Dispose calls reach
                // base.Dispose only once.
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        protected override GenericObject OnGetMasterObjectAsync(Response response) => response.Result<Barchart>("qReturn");

        static Barchart()
        {
            SelriTix.Engine.QixClassBase.RegisterQixSubTypeInternal<Barchart>("barchart");
        }
    }
}
