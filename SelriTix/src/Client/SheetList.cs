using Newtonsoft.Json;
using SelriTix.Client;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using System.Threading.Tasks;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="ISheetList"/>.
    /// </summary>
    public class SheetList : GenericObjectList, ISheetList
    {
        /// <summary>
        /// Guards Dispose so the base class is released at most once, however many times Dispose is
        /// called.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Runs once before the type is first used and registers it under "sheetlist", so engine
        /// objects of that type are created as SheetList.
        /// </summary>
        static SheetList()
        {
            QixClassBase.RegisterQixSubTypeInternal<SheetList>("sheetlist");
        }

        /// <summary>
        /// The Properties of this Garvovex Sense object.
        /// </summary>
        public new SheetListProperties Properties { get { return (SheetListProperties)base.Properties; } set { base.Properties = value; } }

        /// <summary>
        /// The Layout of this Garvovex Sense object.
        /// </summary>
        public new SheetListLayout Layout { get { return (SheetListLayout)base.Layout; } }

        /// <summary>
        /// The handle identifies this object in the engine session and is passed unchanged to the
        /// base class.
        /// </summary>
        public SheetList(int handle)
            : base(handle)
        { }

        /// <summary>
        /// Asynchronously gets the <see cref="SheetListProperties"/> of this object.
        /// </summary>
        /// <returns>The result of an asynchronous get operation.</returns>
        public new Task<SheetListProperties> GetPropertiesAsync()
        {
            // The cast holds because OnGetPropertiesAsync below builds SheetListProperties.
            return base.GetPropertiesAsync().ContinueWith(task => (SheetListProperties)task.Result);
        }

        /// <summary>
        /// Asynchronously gets the <see cref="SheetListLayout"/> of this object.
        /// </summary>
        /// <returns>The result of an asynchronous get operation.</returns>
        public new Task<SheetListLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (SheetListLayout)task.Result);
        }

        /// <summary>
        /// These overrides make the base requests build the typed layout and properties that the
        /// casts above rely on.
        /// </summary>
        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<SheetListLayout>(response);
        }
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<SheetListProperties>(response);
        }

        /// <summary>
        /// The flag is set before the base call, so a nested Dispose during it returns at once.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                _disposed = true;
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Reads the "qReturn" entry of the response as a SheetList.
        /// </summary>
        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            return response.Result<SheetList>("qReturn");
        }
    }
}
