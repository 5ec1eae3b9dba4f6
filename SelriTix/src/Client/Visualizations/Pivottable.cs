/*
 * Client-side handle for a pivot table object, built from an integer engine handle. Its
 * Properties, Layout and async getters cast the base results to PivottableProperties and
 * PivottableLayout. The protected hooks tell the base which of those types to deserialize a
 * response into. The static constructor registers the class under the subtype name pivot-table.
 * The pager for the hypercube at /qHyperCubeDef is created on demand.
 */
#pragma warning disable 108

using System.Threading.Tasks;
using SelriTix.Engine;

namespace SelriTix.Client.Visualizations
{
    public class Pivottable : VisualizationBase, IPivottable
    {
        public new PivottableProperties Properties
        {
            get { return (PivottableProperties)base.Properties; }
            set { base.Properties = value; }
        }

        public new PivottableLayout Layout
        {
            get { return (PivottableLayout)base.Layout; }
        }

        public Task<PivottableProperties> GetPropertiesAsync()
        {
            // A faulted base task makes task.Result throw inside the continuation, so the returned
            // task faults instead of yielding a cast value.
            return base.GetPropertiesAsync().ContinueWith(task => (PivottableProperties)task.Result);
        }

        public Task<PivottableLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (PivottableLayout)task.Result);
        }

        protected override GenericObjectLayout OnGetLayoutAsync(Engine.Communication.IO.Response response)
        {
            return OnGetLayoutAsync<PivottableLayout>(response);
        }

        protected override GenericObjectProperties OnGetPropertiesAsync(Engine.Communication.IO.Response response)
        {
            return OnGetPropertiesAsync<PivottableProperties>(response);
        }

		/// <summary>
		/// Created on first access and cached in this field, so later reads return the same pager.
		/// </summary>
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

        static Pivottable()
        {
            RegisterQixSubTypeInternal<Pivottable>("pivot-table");
        }

        public Pivottable(int handle)
            : base(handle)
        {
        }

        /// <summary>
        /// The flag passes only the first call through to the base, whatever disposing is, and
        /// ignores repeated calls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        private bool _disposed;

        protected override GenericObject OnGetMasterObjectAsync(Engine.Communication.IO.Response response)
        {
            return response.Result<Pivottable>("qReturn");
        }
    }
}
