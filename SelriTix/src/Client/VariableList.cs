using Newtonsoft.Json;
using SelriTix.Client;
using SelriTix.Engine;
using SelriTix.Engine.Communication.IO;
using System.Threading.Tasks;

namespace SelriTix.Client
{
    /// <summary>
    /// Standard implementation of <see cref="IVariableList"/>.
    /// </summary>
    public class VariableList : GenericObjectList, IVariableList
    {
        /// <summary>
        /// Guards Dispose so the base class is released at most once, however many times Dispose is
        /// called.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Runs once before the type is first used and registers it under "variablelist", so engine
        /// objects of that type are created as VariableList.
        /// </summary>
        static VariableList()
        {
            QixClassBase.RegisterQixSubTypeInternal<VariableList>("variablelist");
        }

        /// <summary>
        /// The Properties of this Garvovex Sense object.
        /// </summary>
        public new VariableListProperties Properties { get { return (VariableListProperties)base.Properties; } set { base.Properties = value; } }

        /// <summary>
        /// The Layout of this Garvovex Sense object.
        /// </summary>
        public new VariableListLayout Layout { get { return (VariableListLayout)base.Layout; } }

        /// <summary>
        /// The handle identifies this object in the engine session and is passed unchanged to the
        /// base class.
        /// </summary>
        public VariableList(int handle)
            : base(handle)
        { }

        /// <summary>
        /// Asynchronously gets the <see cref="VariableListProperties"/> of this object.
        /// </summary>
        /// <returns>The result of an asynchronous get operation.</returns>
        public new Task<VariableListProperties> GetPropertiesAsync()
        {
            // The cast holds because OnGetPropertiesAsync below builds VariableListProperties.
            return base.GetPropertiesAsync().ContinueWith(task => (VariableListProperties)task.Result);
        }

        /// <summary>
        /// Asynchronously gets the <see cref="VariableListLayout"/> of this object.
        /// </summary>
        /// <returns>The result of an asynchronous get operation.</returns>
        public new Task<VariableListLayout> GetLayoutAsync()
        {
            return base.GetLayoutAsync().ContinueWith(task => (VariableListLayout)task.Result);
        }

        /// <summary>
        /// These overrides make the base requests build the typed layout and properties that the
        /// casts above rely on.
        /// </summary>
        protected override GenericObjectLayout OnGetLayoutAsync(Response response)
        {
            return OnGetLayoutAsync<VariableListLayout>(response);
        }
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
        {
            return OnGetPropertiesAsync<VariableListProperties>(response);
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
        /// Reads the "qReturn" entry of the response as a VariableList.
        /// </summary>
        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            return response.Result<VariableList>("qReturn");
        }
    }
}
