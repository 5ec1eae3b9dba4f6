/*
 * Client-side wrapper for a box plot object identified by an engine handle. It casts the base
 * Properties, Layout and async results to BoxplotProperties and BoxplotLayout. The static
 * constructor registers the type under the subtype "boxplot". Unlike Barchart, it keeps no
 * hypercube pager.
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
    public class Boxplot : VisualizationBase, IBoxplot
    {
        private bool _disposed;

        new public BoxplotProperties Properties
        {
            get { return (BoxplotProperties)base.Properties; }
            set { base.Properties = value; }
        }
        /// <summary>
        /// This cast throws if the base layout is not a BoxplotLayout.
        /// </summary>
        new public BoxplotLayout Layout => (BoxplotLayout)base.Layout;

        public Boxplot(int handle) : base(handle) { }

        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<BoxplotLayout>(response);
        }

        override protected GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<BoxplotProperties>(response);
        }

        new public Task<BoxplotProperties> GetPropertiesAsync()
        {
            // The continuation casts the base result; a faulted base task, or a result of another
            // type, makes the returned task fault.
            return base.GetPropertiesAsync().ContinueWith(task => (BoxplotProperties)task.Result);
        }

        new public Task<BoxplotLayout> GetLayoutAsync() => base.GetLayoutAsync().ContinueWith(task => (BoxplotLayout)task.Result);

        protected override void Dispose(bool disposing) 
        {
            if (!_disposed)
            {
                // The guard lets base.Dispose run at most once, however often Dispose is called.
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The master object is read from the response's "qReturn" entry as a Boxplot.
        /// </summary>
        protected override GenericObject OnGetMasterObjectAsync(Response response) => response.Result<Boxplot>("qReturn");

        static Boxplot()
        {
            SelriTix.Engine.QixClassBase.RegisterQixSubTypeInternal<Boxplot>("boxplot");
        }
    }
}
