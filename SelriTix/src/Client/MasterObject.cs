namespace SelriTix.Client
{
    using System.Threading.Tasks;

    using SelriTix.Client.Visualizations;
    using SelriTix.Engine;
    using SelriTix.Engine.Communication;
    using SelriTix.Engine.Communication.IO;
    using SelriTix.Extensions;

    /// <summary>
    /// Client wrapper for an engine master object, reached by the integer handle the engine
    /// assigned; it narrows the inherited properties and layout to the master object types.
    /// </summary>
    public class MasterObject : VisualizationBase, IMasterObject
    {
        /// <summary>
        /// Runs once before first use of the type, so the "masterobject" subtype is registered
        /// before any response is mapped to this class.
        /// </summary>
        static MasterObject()
        {
            QixClassBase.RegisterQixSubTypeInternal<MasterObject>("masterobject");
        }

        /// <summary>
        /// Gets or sets the <see cref="MasterObjectProperties"/>, your object properties contain the structure of the object as well as behavior and display configuration.
        /// </summary>
        /// <value>
        /// The properties.
        /// </value>
        public new MasterObjectProperties Properties
        {
            // The cast throws if the base holds properties of another type, so only assign
            // MasterObjectProperties or a subclass.
            get => (MasterObjectProperties)base.Properties;
            set => base.Properties = value;
        }

        /// <inheritdoc cref="VisualizationBase.Layout"/>.
        public new MasterObjectLayout Layout => (MasterObjectLayout)base.Layout;

        /// <summary>
        /// Initializes a new instance of the <see cref="MasterObject"/> class.
        /// </summary>
        /// <note type="note">Instantiating objects is normally not required. Please use the corresponding methods on AppObject to create objects.</note>
        /// <param name="handle">The handle.</param>
        public MasterObject(int handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Retrieves the properties of this object.
        /// </summary>
        /// <returns></returns>
        public new Task<MasterObjectProperties> GetPropertiesAsync() => base.GetPropertiesAsync().ContinueWith(task => (MasterObjectProperties)task.Result);

        /// <summary>
        /// Gets the layout asynchronous.
        /// </summary>
        /// <returns></returns>
        public new Task<MasterObjectLayout> GetLayoutAsync() => base.GetLayoutAsync().ContinueWith(task => (MasterObjectLayout)task.Result);

        /// <summary>
        /// Called when [get layout asynchronous].
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        protected override GenericObjectLayout OnGetLayoutAsync(Response response) => OnGetLayoutAsync<MasterObjectLayout>(response);

        /// <summary>
        /// Makes the base deserialise properties as MasterObjectProperties, which is what lets the
        /// public cast above succeed.
        /// </summary>
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response) => OnGetPropertiesAsync<MasterObjectProperties>(response);

        /// <summary>
        /// Guards against running base disposal twice when Dispose is called more than once.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposal is idempotent: the flag is set before calling the base, so a second call
            // does nothing.
            if (!_disposed)
            {
                _disposed = true;

                // Dispose managed and unmanaged resources
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Called when [get master object asynchronous].
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        protected override GenericObject OnGetMasterObjectAsync(Response response)
        {
            // The engine returns the new object under the "qReturn" key of the response.
            return response.Result<MasterObject>("qReturn");
        }
    }
}
