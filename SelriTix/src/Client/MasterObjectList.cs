namespace SelriTix.Client
{
    using System.Threading.Tasks;

    using SelriTix.Engine;
    using SelriTix.Engine.Communication;
    using SelriTix.Engine.Communication.IO;

    /// <summary>
    /// A Garvovex Sense Generic Object List.
    /// </summary>
    public class MasterObjectList : GenericObjectList, IMasterObjectList
    {
        /// <summary>
        /// Registers the "masterobjectlist" subtype once, before any response can be mapped to this
        /// class.
        /// </summary>
        static MasterObjectList()
        {
            QixClassBase.RegisterQixSubTypeInternal<MasterObjectList>("masterobjectlist");
        }

        /// <summary>
        /// Gets or sets the <see cref="MasterObjectListProperties"/>, your object properties contain the structure of the object as well as behavior and display configuration.
        /// </summary>
        /// <value>
        /// The properties.
        /// </value>
        public new MasterObjectListProperties Properties
        {
            // Throws on cast if the stored properties are not MasterObjectListProperties.
            get => (MasterObjectListProperties)base.Properties;
            set => base.Properties = value;
        }

        /// <inheritdoc cref="GenericObjectList.Layout"/>.
        public new MasterObjectListLayout Layout => (MasterObjectListLayout)base.Layout;

        /// <summary>
        /// Initializes a new instance of the <see cref="MasterObjectList"/> class.
        /// </summary>
        /// <note type="note">Instantiating objects is normally not required. Please use the corresponding methods on AppObject to create objects.</note>
        /// <param name="handle">The handle.</param>
        public MasterObjectList(int handle) : base(handle)
        {
        }

        /// <summary>
        /// Gets the properties asynchronous.
        /// </summary>
        /// <returns></returns>
        public new Task<MasterObjectListProperties> GetPropertiesAsync() => base.GetPropertiesAsync().ContinueWith(task => (MasterObjectListProperties)task.Result);

        /// <summary>
        /// Gets the layout asynchronous.
        /// </summary>
        /// <returns></returns>
        public new Task<MasterObjectListLayout> GetLayoutAsync() => base.GetLayoutAsync().ContinueWith(task => (MasterObjectListLayout)task.Result);

        /// <summary>
        /// Called when [get layout asynchronous].
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        protected override GenericObjectLayout OnGetLayoutAsync(Response response) => OnGetLayoutAsync<MasterObjectListLayout>(response);

        /// <summary>
        /// Deserialises properties as MasterObjectListProperties so the narrowed Properties cast
        /// holds.
        /// </summary>
        protected override GenericObjectProperties OnGetPropertiesAsync(Response response) => OnGetPropertiesAsync<MasterObjectListProperties>(response);

        /// <summary>
        /// Prevents base disposal from running more than once.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The flag is set first, so repeated or reentrant Dispose calls reach the base only
            // once.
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
            // Reads the returned object from the "qReturn" key of the engine response.
            return response.Result<MasterObjectList>("qReturn");
        }
    }
}
