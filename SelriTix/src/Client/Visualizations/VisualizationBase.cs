/*
 * Base wrapper for visualization objects, built on the generic engine object. It narrows
 * Properties, Layout and the async getters to the visualization base types, chooses those types
 * for responses, and registers under "visualizationbase". Subclasses repeat this pattern with
 * their own types and hide these members with new.
 */
using SelriTix.Engine.Communication.IO;
using System.Threading.Tasks;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    public class VisualizationBase : GenericObject, IVisualizationBase
    {
        private bool _disposed;

        public new VisualizationBaseProperties Properties
        {
            get
            {
                return (VisualizationBaseProperties)base.Properties;
            }
            set
            {
                base.Properties = value;
            }
        }

        public new VisualizationBaseLayout Layout
        {
            get
            {
                return (VisualizationBaseLayout)base.Layout;
            }
        }

        public VisualizationBase(int handle) : base(handle)
        {
        }

        public new Task<VisualizationBaseProperties> GetPropertiesAsync()
        {
            return base.GetPropertiesAsync().ContinueWith(task => (VisualizationBaseProperties)task.Result);
        }

        public new Task<VisualizationBaseLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (VisualizationBaseLayout)task.Result);
        }

        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<VisualizationBaseLayout>(response);
        }

        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<VisualizationBaseProperties>(response);
        }

        /// <summary>
        /// Each level of the hierarchy keeps its own _disposed flag. A subclass's Dispose sets its
        /// own flag, then this one sets its flag before passing on to GenericObject.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_disposed)
                return;
            _disposed = true;
            base.Dispose(disposing);
        }

        static VisualizationBase()
        {
            QixClassBase.RegisterQixSubTypeInternal<VisualizationBase>("visualizationbase");
        }

        /// <summary>
        /// Reads the master object from the response's "qReturn" field as this base type. Because
        /// this is an override, a subclass's version replaces it for instances of that subclass.
        /// </summary>
        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            return response.Result<VisualizationBase>("qReturn");
        }

    }
}
