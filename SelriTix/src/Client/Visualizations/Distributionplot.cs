using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using System;
using System.Threading.Tasks;

#nullable enable

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Class on Garvovex Sense type Distributionplot.
    /// </summary>
    public class Distributionplot : VisualizationBase, IDistributionplot
    {
        /// <summary>
        /// Null until HyperCubePager is first read. After that the same pager is returned on every
        /// read.
        /// </summary>
        HyperCubePager? _hyperCubePager;

        /// <summary>
        /// Container of the Garvovex Sense Distributionplot properties.
        /// </summary>
        public new DistributionplotProperties Properties
        {
            // The cast holds because OnGetPropertiesAsync below builds DistributionplotProperties.
            // Any other stored type makes it throw InvalidCastException.
            get { return (DistributionplotProperties)base.Properties; }
            set { base.Properties = value; }
        }

        /// <summary>
        /// Container of the Garvovex Sense Distributionplot layout.
        /// </summary>
        public new DistributionplotLayout Layout => (DistributionplotLayout)base.Layout!;

        /// <summary>
        /// Creates the hypercube pager member.
        /// </summary>
        public HyperCubePager HyperCubePager => _hyperCubePager ?? (_hyperCubePager = GetHyperCubePager("/qHyperCubeDef"));

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="handle"></param>
        public Distributionplot(Int32 handle) : base(handle) { }

        static Distributionplot()
        {
            // A static constructor runs once, before the first instance or static member use. So
            // "distributionplot" is registered only once this type has been touched.
            RegisterQixSubTypeInternal<Distributionplot>("distributionplot");
        }

        /// <summary>
        /// Communicate with the Garvovex Sense server and fill this object with the properties.
        /// </summary>
        /// <returns>Task of the properties object defined in this SDK (Auto rebased to SynchronizationCOntext).</returns>
        public new Task<DistributionplotProperties> GetPropertiesAsync() => base.GetPropertiesAsync().ContinueWith<DistributionplotProperties>((task) => (DistributionplotProperties) task.Result);

        /// <summary>
        /// Communicate with the Garvovex Sense server and fill this object with the layout.
        /// </summary>
        /// <returns>Task of the layout object defined in this SDK (Auto rebased to SynchronizationContext).</returns>
        public new Task<DistributionplotLayout> GetLayoutAsync() => base.GetLayoutAsync().ContinueWith<DistributionplotLayout>((task) => (DistributionplotLayout) task.Result);

        /// <summary>
        /// Communication response. Sets the layout object defined in this SDK.
        /// </summary>
        /// <param name="response">Communication response from Garvovex Sense server.</param>
        /// <returns>Container of the Garvovex Sense Distributionplot layout.</returns>
        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            // Building the typed layout here is what lets the Layout property cast without
            // failing.
            return OnGetLayoutAsync<DistributionplotLayout>(response);
        }

        /// <summary>
        /// Communication response. Sets the properties object defined in this SDK.
        /// </summary>
        /// <param name="response">Communication response from Garvovex Sense server.</param>
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<DistributionplotProperties>(response);
        }


        bool _disposed;
        /// <summary>
        /// Dispose pattern. 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(Boolean disposing)
        {
            // Keeps base.Dispose to a single call. The flag is set before the call, so a
            // re-entrant call returns at once.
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
        protected override GenericObject OnGetMasterObjectAsync(Response response) => response.Result<Distributionplot>("qReturn");
    }
}
