using Newtonsoft.Json.Linq;
using SelriTix.Engine;
using System.Threading.Tasks;
using SelriTix.Engine.Communication.IO;

namespace SelriTix.Client.Visualizations
{
	/// <summary>
	/// A Listbox visualization.
	/// </summary>
	public class Listbox : VisualizationBase, IListbox
	{
		public new ListboxProperties Properties { get { return (ListboxProperties)base.Properties; } set { base.Properties = value; } }

		public new ListboxLayout Layout { get { return (ListboxLayout)base.Layout; } }

		/// <summary>
		/// Using this object, it is possible to retrieve parts of the data in the list object.
		/// </summary>
		public ListObjectPager ListObjectPager
		{
			get
			{
				if (_listObjectPager == null)
				{
					// Built on first read and reused afterwards. The path names the qListObjectDef
					// key that ListboxProperties fills by default.
					_listObjectPager = GetListObjectPager("/qListObjectDef");
				}

				return _listObjectPager;
			}
		}
		private ListObjectPager _listObjectPager = null;

		/// <summary>
		/// Constructor of the Listbox.
		/// </summary>
		/// <param name="handle"></param>
		public Listbox(int handle) : base(handle) { }

		/// <summary>
		/// Gets the listbox properties asynchronously.
		/// </summary>
		/// <returns>Task for properties</returns>
		public new Task<ListboxProperties> GetPropertiesAsync()
		{
			// The cast matches the ListboxProperties type requested by OnGetPropertiesAsync below.
			// A different type would make the returned task fault.
			return base.GetPropertiesAsync().ContinueWith(task => (ListboxProperties)task.Result);
		}

		/// <summary>
		/// Gets the listbox layout asynchronously.
		/// </summary>
		/// <returns>Task for the layout</returns>
		public new Task<ListboxLayout> GetLayoutAsync()
		{
			return base.GetLayoutAsync().ContinueWith(task => (ListboxLayout)task.Result);
		}

		/// <summary>
		/// Handles the response from an object that inherits from the Listbox, in response to a GetLayout call.
		/// </summary>
		/// <param name="response">The response</param>
		protected override GenericObjectLayout OnGetLayoutAsync(Response response)
		{
			return OnGetLayoutAsync<ListboxLayout>(response);
		}

		/// <summary>
		/// Handles the response from an object that inherits from the Listbox, in response to a GetProperties call.
		/// </summary>
		/// <param name="response">The response</param>
		protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
		{
			return OnGetPropertiesAsync<ListboxProperties>(response);
		}

		private bool _disposed = false;

		/// <summary>
		/// The flag is set before the base call, so repeated or nested calls dispose only once.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!_disposed)
			{
				_disposed = true;

				base.Dispose(disposing);
			}
		}

		protected override GenericObject OnGetMasterObjectAsync(Response response)
		{
			return response.Result<Listbox>("qReturn");
		}

		/// <summary>
		/// Runs once before first use of Listbox, so the "listbox" mapping exists only after the
		/// type has been touched.
		/// </summary>
		static Listbox()
		{
			QixClassBase.RegisterQixSubTypeInternal<Listbox>("listbox");
		}
	}
}
