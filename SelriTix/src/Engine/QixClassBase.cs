using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.Converters;

namespace SelriTix.Engine
{
    /// <summary>
    /// An engine object addressed by its handle. Derived types register their engine type name
    /// (and, for generic objects, their qGenericType) in their static constructors, so a
    /// {qHandle,qType,qGenericType} token can be turned into the registered class.
    /// </summary>
    public abstract class QixClassBase : IQixClassBase
    {
        /// <summary>
        /// Keyed by lowercased (type, subType); a primary type is stored with subType equal to type.
        /// </summary>
        private static readonly ConcurrentDictionary<(string, string), Type> RegisteredTypes = new();
        private static readonly ConcurrentDictionary<Type, string> PrimaryTypeNames = new();

        private bool _disposed;

        protected QixClassBase(int handle, string type)
        {
            Handle = handle;
            Type = type;
        }

        protected QixClassBase(int handle, string type, IGarvovexConnection session) : this(handle, type)
        {
            Session = session;
        }

        [JsonProperty("qHandle")]
        public int Handle { get; }

        [JsonProperty("qType")]
        public string Type { get; }

        [JsonIgnore]
        public string Id { get; internal set; }

        [JsonIgnore]
        public IGarvovexConnection Session { get; internal set; }

        /// <summary>
        /// Set once the engine has closed the handle.
        /// </summary>
        [JsonIgnore]
        public bool IsClosed { get; private set; }

        /// <summary>
        /// While set, cached properties and layout are fetched again on every read.
        /// </summary>
        [JsonIgnore]
        public bool ConsiderDirty { get; set; }

        /// <summary>
        /// Sets ConsiderDirty until the returned scope is disposed, then puts back the old value.
        /// </summary>
        public IDisposable ConsideredDirty
        {
            get
            {
                var previous = ConsiderDirty;
                ConsiderDirty = true;
                return new Scope(() => ConsiderDirty = previous);
            }
        }

        public event EventHandler Changed;

        public event EventHandler Closed;

        public event EventHandler Disposing;

        /// <summary>
        /// Called by the connection when a response lists this handle under "change".
        /// </summary>
        internal virtual void OnDirty()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called by the connection when a response lists this handle under "close".
        /// </summary>
        internal virtual void OnClose()
        {
            IsClosed = true;
            Closed?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Raises Disposing once and drops the handle from the connection's table.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
                return;
            _disposed = true;
            if (disposing)
            {
                Disposing?.Invoke(this, EventArgs.Empty);
                (Session as GarvovexConnection)?.UnregisterObject(this);
            }
        }

        public static void RegisterQixTypeInternal<T>(string type, string subType = null) where T : QixClassBase
        {
            type = type.ToLowerInvariant();
            subType = subType?.ToLowerInvariant() ?? type;
            RegisteredTypes[(type, subType)] = typeof(T);
            if (type == subType)
                PrimaryTypeNames[typeof(T)] = type;
        }

        /// <summary>
        /// Registers T under the engine type of its nearest registered base class, e.g. a
        /// GenericObject subclass under ("genericobject", subType).
        /// </summary>
        public static void RegisterQixSubTypeInternal<T>(string subType) where T : QixClassBase
        {
            for (var baseType = typeof(T).BaseType; baseType != null && baseType != typeof(QixClassBase); baseType = baseType.BaseType)
            {
                RuntimeHelpers.RunClassConstructor(baseType.TypeHandle);
                if (PrimaryTypeNames.TryGetValue(baseType, out var type))
                {
                    RegisteredTypes[(type, subType.ToLowerInvariant())] = typeof(T);
                    return;
                }
            }
            throw new InvalidOperationException($"No registered engine type is a base of {typeof(T).Name}.");
        }

        /// <summary>
        /// The class registered for (type, subType); an unknown subType gives the class of type.
        /// </summary>
        public static Type GetRegisteredTypeInternal(string type, string subType)
        {
            type = type.ToLowerInvariant();
            subType = subType?.ToLowerInvariant() ?? type;
            if (RegisteredTypes.TryGetValue((type, subType), out var result) || RegisteredTypes.TryGetValue((type, type), out result))
                return result;
            throw new ArgumentException($"Engine type \"{type}\" is not registered.", nameof(type));
        }

        /// <summary>
        /// Builds an object of the given class from {qHandle,...}. The connection comes from the
        /// serializer's QixClassBaseConverter; a Doc becomes the connection's App, with its Hub.
        /// </summary>
        public static QixClassBase TokenToQixObject(JToken token, Type type, string id, JsonSerializer serializer)
        {
            var handle = token.Value<int>("qHandle");
            var qixObject = (QixClassBase)Activator.CreateInstance(type, handle);
            qixObject.Id = id ?? token.Value<string>("qGenericId");

            var connection = serializer.Converters.OfType<QixClassBaseConverter>().FirstOrDefault()?.Connection;
            qixObject.Session = connection;
            if (qixObject is App app && connection != null)
            {
                connection.App = app;
                app.Hub = connection.Hub;
            }
            return qixObject;
        }

        private sealed class Scope : IDisposable
        {
            private Action _onDispose;

            public Scope(Action onDispose)
            {
                _onDispose = onDispose;
            }

            public void Dispose()
            {
                _onDispose?.Invoke();
                _onDispose = null;
            }
        }

        internal static IDisposable MakeScope(Action onDispose) => new Scope(onDispose);
    }
}
