using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using System;
using System.Threading.Tasks;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Class on Garvovex Sense type Filterpane.
    /// </summary>
    public class Filterpane : VisualizationBase, IFilterpane
    {
        /// <summary>
        /// Container of the Garvovex Sense Filterpane properties.
        /// </summary>
        public new FilterpaneProperties Properties
        {
            // The cast holds because OnGetPropertiesAsync builds FilterpaneProperties. A different
            // stored type throws InvalidCastException.
            get { return (FilterpaneProperties) base.Properties; }
            set { base.Properties = value; }
        }

        /// <summary>
        /// Container of the Garvovex Sense Filterpane layout.
        /// </summary>
        public new FilterpaneLayout Layout => (FilterpaneLayout)base.Layout!;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="handle"></param>
        public Filterpane(Int32 handle) : base(handle) { }

        /// <summary>
        /// Runs once before first use of the type and registers it under "filterpane". Unlike the
        /// plot and gauge, this type keeps no hypercube pager. Its content arrives as a child list
        /// in the layout.
        /// </summary>
        static Filterpane()
        {
            RegisterQixSubTypeInternal<Filterpane>("filterpane");
        }

        /// <summary>
        /// Communicate with the Garvovex Sense server and fill this object with the properties.
        /// </summary>
        /// <returns>Task of the properties object defined in this SDK (Auto rebased to SynchronizationCOntext).</returns>
        public new Task<FilterpaneProperties> GetPropertiesAsync() => base.GetPropertiesAsync().ContinueWith<FilterpaneProperties>((task) => (FilterpaneProperties) task.Result);

        /// <summary>
        /// Communicate with the Garvovex Sense server and fill this object with the layout.
        /// </summary>
        /// <returns>Task of the layout object defined in this SDK (Auto rebased to SynchronizationContext).</returns>
        public new Task<FilterpaneLayout> GetLayoutAsync() => base.GetLayoutAsync().ContinueWith<FilterpaneLayout>((task) => (FilterpaneLayout) task.Result);

        /// <summary>
        /// Communication response. Sets the layout object defined in this SDK.
        /// </summary>
        /// <param name="response">Communication response from Garvovex Sense server.</param>
        /// <returns>Container of the Garvovex Sense Filterpane layout.</returns>
        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            // The typed layout built here is what the Layout cast relies on.
            return OnGetLayoutAsync<FilterpaneLayout>(response);
        }

        /// <summary>
        /// Communication response. Sets the properties object defined in this SDK.
        /// </summary>
        /// <param name="response">Communication response from Garvovex Sense server.</param>
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            // Builds FilterpaneProperties, which the Properties cast depends on.
            return OnGetPropertiesAsync<FilterpaneProperties>(response);
        }


        bool _disposed;
        /// <summary>
        /// Dispose pattern. 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(Boolean disposing)
        {
            // The flag keeps base.Dispose to one call. It is set before the call, so re-entry
            // returns at once.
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
        protected override GenericObject OnGetMasterObjectAsync(Response response) => response.Result<Filterpane>("qReturn");
    }
}
