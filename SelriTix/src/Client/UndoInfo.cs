using Newtonsoft.Json;
using SelriTix.Client;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using System.Threading.Tasks;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="IUndoInfo"/>.
    /// </summary>
    public class UndoInfo : GenericObject, IUndoInfo
    {
        /// <summary>
        /// Guards Dispose so the base class is released at most once, however many times Dispose is
        /// called.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Runs once before the type is first used and registers it under "undoinfo", so engine
        /// objects of that type are created as UndoInfo.
        /// </summary>
        static UndoInfo()
        {
            QixClassBase.RegisterQixSubTypeInternal<UndoInfo>("undoinfo");
        }

        /// <summary>
        /// The Properties of this Garvovex Sense object.
        /// </summary>
        public new UndoInfoProperties Properties { get { return (UndoInfoProperties)base.Properties; } set { base.Properties = value; } }

        /// <summary>
        /// The Layout of this Garvovex Sense object.
        /// </summary>
        public new UndoInfoLayout Layout { get { return (UndoInfoLayout)base.Layout; } }

        /// <summary>
        /// The handle identifies this object in the engine session and is passed unchanged to the
        /// base class.
        /// </summary>
        public UndoInfo(int handle)
            : base(handle)
        { }

        /// <summary>
        /// Asynchronously gets the <see cref="UndoInfoProperties"/> of this object.
        /// </summary>
        /// <returns>The result of an asynchronous get operation.</returns>
        public new Task<UndoInfoProperties> GetPropertiesAsync()
        {
            // The cast holds because OnGetPropertiesAsync below builds UndoInfoProperties.
            return base.GetPropertiesAsync().ContinueWith(task => (UndoInfoProperties)task.Result);
        }

        /// <summary>
        /// Asynchronously gets the <see cref="UndoInfoLayout"/> of this object.
        /// </summary>
        /// <returns>The result of an asynchronous get operation.</returns>
        public new Task<UndoInfoLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (UndoInfoLayout)task.Result);
        }

        /// <summary>
        /// These overrides make the base requests build the typed layout and properties that the
        /// casts above rely on.
        /// </summary>
        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<UndoInfoLayout>(response);
        }
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<UndoInfoProperties>(response);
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
        /// Reads the "qReturn" entry of the response as an UndoInfo.
        /// </summary>
        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            return response.Result<UndoInfo>("qReturn");
        }
    }
}
