using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using System;
using System.Threading.Tasks;

#nullable enable

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Class on Garvovex Sense type Gauge.
    /// </summary>
    public class Gauge : VisualizationBase, IGauge
    {
        /// <summary>
        /// Null until HyperCubePager is first read, then reused for every later read.
        /// </summary>
        HyperCubePager? _hyperCubePager;

        /// <summary>
        /// Container of the Garvovex Sense Gauge properties.
        /// </summary>
        public new GaugeProperties Properties
        {
            // The cast holds because OnGetPropertiesAsync builds GaugeProperties. Another stored
            // type makes it throw InvalidCastException.
            get { return (GaugeProperties) base.Properties; }
            set { base.Properties = value; }
        }

        /// <summary>
        /// Container of the Garvovex Sense Gauge layout.
        /// </summary>
        public new GaugeLayout Layout => (GaugeLayout)base.Layout!;

        /// <summary>
        /// Creates the hypercube pager member.
        /// </summary>
        public HyperCubePager HyperCubePager => _hyperCubePager ?? (_hyperCubePager = GetHyperCubePager("/qHyperCubeDef"));

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="handle"></param>
        public Gauge(Int32 handle) : base(handle) { }

        static Gauge()
        {
            // A static constructor runs once, before the first instance or static member is used.
            // So registration under "gauge" waits until the type is touched.
            RegisterQixSubTypeInternal<Gauge>("gauge");
        }

        /// <summary>
        /// Communicate with the Garvovex Sense server and fill this object with the properties.
        /// </summary>
        /// <returns>Task of the properties object defined in this SDK (Auto rebased to SynchronizationCOntext).</returns>
        public new Task<GaugeProperties> GetPropertiesAsync() => base.GetPropertiesAsync().ContinueWith<GaugeProperties>((task) => (GaugeProperties) task.Result);

        /// <summary>
        /// Communicate with the Garvovex Sense server and fill this object with the layout.
        /// </summary>
        /// <returns>Task of the layout object defined in this SDK (Auto rebased to SynchronizationContext).</returns>
        public new Task<GaugeLayout> GetLayoutAsync() => base.GetLayoutAsync().ContinueWith<GaugeLayout>((task) => (GaugeLayout) task.Result);

        /// <summary>
        /// Communication response. Sets the layout object defined in this SDK.
        /// </summary>
        /// <param name="response">Communication response from Garvovex Sense server.</param>
        /// <returns>Container of the Garvovex Sense Gauge layout.</returns>
        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            // The typed layout built here is what lets the Layout property cast without failing.
            return OnGetLayoutAsync<GaugeLayout>(response);
        }

        /// <summary>
        /// Communication response. Sets the properties object defined in this SDK.
        /// </summary>
        /// <param name="response">Communication response from Garvovex Sense server.</param>
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<GaugeProperties>(response);
        }


        bool _disposed;
        /// <summary>
        /// Dispose pattern. 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(Boolean disposing)
        {
            // Keeps base.Dispose to one call. The flag is set before the call, so re-entry returns
            // early.
            if (!_disposed)
            {
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Communication response. On GetChildInfos, CreateSessionObject, CreateObject.
        /// </summary>
        /// <param name="response">Communication response from Garvovex Sense server.</param>
        protected override GenericObject OnGetMasterObjectAsync(Response response) => response.Result<Gauge>("qReturn");
    }
}
