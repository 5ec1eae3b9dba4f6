/*
 * Wraps an engine sheet object, casting the properties and layout that the base class fetches to
 * SheetProperties and SheetLayout. The overridden parse hooks make the base build those types. The
 * static constructor passes the subtype name sheet to RegisterQixSubTypeInternal.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;
using SelriTix.Engine;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;
using SelriTix.Client;

namespace SelriTix.Client
{
	public class Sheet : GenericObject, ISheet
	{
		public new SheetProperties Properties { get { return (SheetProperties)base.Properties; } set { base.Properties = value; } }
		public new SheetLayout Layout { get { return (SheetLayout)base.Layout; } }

		public Sheet(int handle) : base(handle)	{}

		new public Task<SheetProperties> GetPropertiesAsync()
		{
			// A failed base task makes this one fault too, because reading Result rethrows the
			// failure.
			return base.GetPropertiesAsync().ContinueWith(task => (SheetProperties)task.Result);
		}

		new public Task<SheetLayout> GetLayoutAsync()
		{
			return base.GetLayoutAsync().ContinueWith(task=> (SheetLayout)task.Result);
		}

		protected override GenericObjectLayout OnGetLayoutAsync(Response response)
		{
			return base.OnGetLayoutAsync<SheetLayout>(response);
		}

		protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
		{
			return base.OnGetPropertiesAsync<SheetProperties>(response);
		}

		private bool _disposed;

		/// <summary>
		/// The flag makes a second Dispose call a no-op.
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
			return response.Result<Sheet>("qReturn");
		}

		static Sheet()
		{
			RegisterQixSubTypeInternal<Sheet>("sheet");
		}
	}
}
