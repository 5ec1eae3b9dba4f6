/*
 * Wraps an engine generic object registered as subtype "combochart" and narrows the inherited
 * properties, layout and their async getters to the combo chart types. The overrides ask the
 * generic helpers for CombochartLayout and CombochartProperties, which are the types the casts in
 * the async getters expect.
 */
using System.Threading.Tasks;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Client.Visualizations
{
    public class Combochart : VisualizationBase, ICombochart
    {
		private HyperCubePager _hyperCubePager;
		private bool _disposed;
		public new CombochartProperties Properties 
		{
			get
			{
				return (CombochartProperties) base.Properties;
			}
			set
			{
				base.Properties = value;
			}
		}
		public new CombochartLayout Layout
		{
			get
			{
				return (CombochartLayout)base.Layout;
			}
		}
		public HyperCubePager HyperCubePager
		{
			get
			{
				if (_hyperCubePager == null)
					_hyperCubePager = GetHyperCubePager("/qHyperCubeDef");

                return _hyperCubePager;
			}
        }
        public Combochart(int handle) : base(handle)
        {
		}
		public new async Task<CombochartProperties> GetPropertiesAsync()
		{
			// If the base task fails, reading task.Result rethrows its error wrapped in an
			// AggregateException.
			return await base.GetPropertiesAsync().ContinueWith((task) => (CombochartProperties) task.Result);
		}           
		public new async Task<CombochartLayout> GetLayoutAsync()
		{
			return await base.GetLayoutAsync().ContinueWith((task) => (CombochartLayout) task.Result);
		}
		protected override GenericObjectLayout OnGetLayoutAsync(Response response)
		{
			return this.OnGetLayoutAsync<CombochartLayout>(response);
		}
		protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
		{
			return this.OnGetPropertiesAsync<CombochartProperties>(response);
		}
		protected override void Dispose(bool disposing)
		{
			// The flag makes repeated Dispose calls reach the base only once.
			if (!this._disposed)
			{
				this._disposed = true;
				base.Dispose(disposing);
			}
        }
		protected override GenericObject OnGetMasterObjectAsync(Response response)
		{
			return response.Result<Combochart>("qReturn");
		}
        static Combochart()
        {
            // The static constructor runs once, before the first instance or static member use,
            // and registers this class with QixClassBase under "combochart".
            QixClassBase.RegisterQixSubTypeInternal<Combochart>("combochart");
        }
    }
}
