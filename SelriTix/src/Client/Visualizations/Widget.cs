using System;
using System.Threading.Tasks;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using Newtonsoft.Json;
using System.Linq;
using SelriTix.Client.Visualizations.Components;
using SelriTix.Client.Visualizations.Picasso;

namespace SelriTix.Client.Visualizations
{
    /// <summary>
    /// Represent a widget visualization.
    /// </summary>
    public class Widget : VisualizationBase, IWidget
    {
        #region Privates
        private HyperCubePager _hyperCubePager;
        private bool _disposed;
        #endregion

        /// <summary>
        /// Gets or sets the generic properties of the Widget visualization.
        /// </summary>
        public WidgetProperties Properties
        {
            // The cast throws InvalidCastException unless base.Properties holds WidgetProperties,
            // which OnGetPropertiesAsync arranges for fetched properties.
            get { return (WidgetProperties)base.Properties; }
            set { base.Properties = value; }
        }


        /// <summary>
        /// Gets the Widget visualization layout.
        /// </summary>
        public WidgetLayout Layout
        {
            get { return (WidgetLayout)base.Layout; }
        }

        /// <summary>
        /// Gets a HyperCubePager based on the Widget visualization. You can use the pager to retrieve data from the hypercube.
        /// </summary>
        public HyperCubePager HyperCubePager
        {
            get
            {
                if (_hyperCubePager == null)
                {
                    // The pager is built once on first access and reused, paging the hypercube
                    // found at this object's qHyperCubeDef path.
                    _hyperCubePager = GetHyperCubePager("/qHyperCubeDef");
                }

                return _hyperCubePager;
            }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="handle">The handle of the newly created object. Handles across several objects must be unique.</param>
        public Widget(int handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Gets this visualization's <see cref="WidgetProperties"/>
        /// </summary>
        /// <returns>The <see cref="WidgetProperties"/> object</returns>
        public new async Task<WidgetProperties> GetPropertiesAsync()
        {
            // A faulted or cancelled base task surfaces here as an AggregateException from
            // task.Result rather than as the original exception.
            return await base.GetPropertiesAsync().ContinueWith(task => (WidgetProperties)task.Result);
        }

        /// <summary>
        /// Gets the layout of the visualization.
        /// </summary>
        /// <returns>Layout of the visualization</returns>
        public new async Task<WidgetLayout> GetLayoutAsync()
        {
            return await base.GetLayoutAsync().ContinueWith(task => (WidgetLayout)task.Result);
        }

        /// <summary>
        /// Invoked when the layout has been fetched from Garvovex Sense.
        /// </summary>
        /// <param name="response">Response from the GetLayout call.</param>
        /// <returns>Layout in the response.</returns>
        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            // This supplies WidgetLayout as the concrete type that the Layout property casts to.
            return OnGetLayoutAsync<WidgetLayout>(response);
        }

        /// <summary>
        /// Invoked when the generic object properties have been fetched from Garvovex Sense.
        /// </summary>
        /// <param name="response">Response from the GetProperties call.</param>
        /// <returns>Properties in the response.</returns>
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<WidgetProperties>(response);
        }

        /// <summary>
        /// Releases underlying resources
        /// </summary>
        /// <param name="disposing">Indicates whether this method is called from Dispose or the destructor</param>
        protected override void Dispose(bool disposing)
        {
            // This guard lets base.Dispose run at most once. The flag is set first, so a throwing
            // base call is not retried.
            if (!_disposed)
            {
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Invoked when master object is fetched from Garvovex Sense
        /// </summary>
        /// <param name="response"><see cref="Response"/> containing the visualization object</param>
        /// <returns>A <see cref="GenericObject"/> that has the data on the hyper cube.</returns>
        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            // Reads the qReturn field of the response as a Widget.
            return response.Result<Widget>("qReturn");
        }

        /// <summary>
        /// Registers as sub type.
        /// </summary>   
        static Widget()
        {
            // A static constructor runs only on first use of Widget, so "widget" is not registered
            // before the type is touched.
            QixClassBase.RegisterQixSubTypeInternal<Widget>("widget");
        }
    }
}
