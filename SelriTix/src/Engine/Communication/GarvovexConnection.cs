/*
 * Runs a JSON-RPC connection that turns engine replies into objects, keeps each live object under
 * its engine handle and shares one fetch task per object id between callers. Outgoing calls go
 * through SendAsync, which wraps each raw reply in a Response tied to this connection so its
 * results deserialize here. Deserialize sends object types to DeserializeQixClassBase, which
 * reuses a registered instance or works out the concrete type (sometimes with an extra
 * GetProperties or GetInfo call) and registers it. Replies that carry "change" or "close" lists
 * raise events that mark objects dirty or closed and notify the Hub. Closing the connection
 * disposes every registered object.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SelriTix.Engine.Communication.Converters;
using SelriTix.Engine.Communication.IO;
using SelriTix.JsonRpc;
using Request = SelriTix.Engine.Communication.IO.Request;
using Response = SelriTix.Engine.Communication.IO.Response;
using RpcRequest = SelriTix.JsonRpc.Request;
using RpcResponse = SelriTix.JsonRpc.Response;

namespace SelriTix.Engine.Communication
{
    public class GarvovexConnection : RpcConnection, IGarvovexConnection
    {
        /// <summary>
        /// Live objects keyed by engine handle; RegisterObject adds to it, and UnregisterObject,
        /// close notifications and ClearCachedObjects take entries out.
        /// </summary>
        private readonly ConcurrentDictionary<int, QixClassBase> _handles = new();
        /// <summary>
        /// One lock object per requested id. This code never removes these entries, so the lock
        /// stays the stable key into _objectResponseCache for as long as the connection lives.
        /// </summary>
        private readonly ConcurrentDictionary<string, object> _objectRequestCache = new();
        /// <summary>
        /// Keyed by the per-id lock object, not the id string; holds the pending or finished fetch
        /// task so concurrent and later GetQixObject calls share one request.
        /// </summary>
        private readonly ConcurrentDictionary<object, Task<QixClassBase>> _objectResponseCache = new();
        private static readonly object StaticSerializerLock = new();
        private readonly bool _enablePing;
        public string SessionToken => Session.SessionToken;
        public ISession Session => (ISession) base.Session;
        /// <summary>
        /// Built lazily, once per process, under StaticSerializerLock. Its converters get null
        /// instead of a connection, unlike the per-connection serializers built below.
        /// </summary>
        internal static JsonSerializer StaticSerializer
        {
            get
            {
                lock (StaticSerializerLock)
                {
                    if (_staticSerializer is not null)
                        return _staticSerializer;

                    _staticSerializer = new JsonSerializer
                    {
                        ObjectCreationHandling = ObjectCreationHandling.Replace,
                        NullValueHandling = NullValueHandling.Ignore,
                        MaxDepth = MaxJsonDepth
                    };

                    _staticSerializer.Converters.Add(new QixEnumConverter());
                    _staticSerializer.Converters.Add(new BlobConverter());
                    _staticSerializer.Converters.Add(new AbstractStructureConverter(null));
                    _staticSerializer.Converters.Add(new QixClassBaseConverter(null));
                    // Takes the same DoubleConverter arguments as the inbound serializer, not the
                    // outbound one.
                    _staticSerializer.Converters.Add(new DoubleConverter(true, false));
                    _staticSerializer.Converters.Add(new CharToIntConverter());

                    return _staticSerializer;
                }
            }
        }
        private static JsonSerializer? _staticSerializer;
        internal JsonSerializer InboundJsonSerializer => InboundSerializer;
        internal JsonSerializer OutboundJsonSerializer => OutboundSerializer;
        public IHub? Hub { get; set; }
        public IApp? App { get; set; }
        internal static DebugConsole DebugConsole { private get; set; }

        private TextWriter? _performanceWriter;
        internal TextWriter? PerformanceWriter
        {
            get => _performanceWriter;
            // The synchronized wrapper lets LogPerformance write from concurrent threads; setting
            // null turns performance logging off.
            set => _performanceWriter = value is not null ? TextWriter.Synchronized(value) : null;
        }

        public event EventHandler<IEnumerable<int>> ObjectChangedMessageEvent;
        public event EventHandler<IEnumerable<int>> ObjectClosedMessageEvent;

        /// <summary>
        /// Returns false when the id was never requested or has no cached task; once the task is
        /// gone, the next GetQixObject for that id sends a fresh request.
        /// </summary>
        private bool RemoveCachedObject(string id) => _objectRequestCache.TryGetValue(id, out var idLock) && _objectResponseCache.TryRemove(idLock!, out _);

        /// <summary>
        /// Uses double-checked caching: a lookup without the lock, then a second lookup under the
        /// per-id lock, so only one factory call happens per id. For example, if two threads ask
        /// for "abc" at once, both get the same lock object; one creates the task and the other
        /// finds it on its second lookup.
        /// </summary>
        public Task<T> GetQixObject<T>(string id, Func<AsyncHandle?, Func<Response, T>, string, Task<T>> taskFactory, Func<Response, T> onResponse) where T : QixClassBase
        {
            var idLock = _objectRequestCache.GetOrAdd(id, _ => new object());

            if (_objectResponseCache.TryGetValue(idLock, out var cachedTask))
                return cachedTask.ContinueWith(task => (T)task.Result);

            lock (idLock)
            {
                if (_objectResponseCache.TryGetValue(idLock, out cachedTask))
                    return cachedTask.ContinueWith(task => (T)task.Result);

                // The factory gets a null handle and the id; the object it builds is passed
                // through AddOnDispose, so disposing it evicts this cache entry.
                var objectTask = taskFactory(null, response => AddOnDispose(id, onResponse(response)), id)
                    .ContinueWith(task => (QixClassBase)task.Result);

                _ = _objectResponseCache.TryAdd(idLock, objectTask);
                return objectTask.ContinueWith(task => (T)task.Result);
            }
        }

        private T AddOnDispose<T>(string id, T qixObject) where T : QixClassBase
        {
            // The handler captures the id, so the eviction works after the object is disposed
            // without needing its state.
            qixObject.Disposing += (_, _) => RemoveCachedObject(id);
            return qixObject;
        }
        

        /// <summary>
        /// Inbound converters receive this connection so that nested objects in replies can be
        /// resolved against and registered in _handles.
        /// </summary>
        protected override JsonSerializer MakeInboundSerializer()
        {
            var serializer = base.MakeInboundSerializer();

            serializer.Converters.Add(new QixEnumConverter());
            serializer.Converters.Add(new BlobConverter());
            serializer.Converters.Add(new AbstractStructureConverter(this));
            serializer.Converters.Add(new QixClassBaseConverter(this));
            serializer.Converters.Add(new DoubleConverter(true, false));
            serializer.Converters.Add(new CharToIntConverter());

            return serializer;
        }

        protected override JsonSerializer MakeOutboundSerializer()
        {
            var serializer = base.MakeOutboundSerializer();

            serializer.Converters.Add(new QixEnumConverter());
            serializer.Converters.Add(new BlobConverter());
            serializer.Converters.Add(new AbstractStructureConverter(this));
            serializer.Converters.Add(new QixClassBaseConverter(this));
            // Outbound uses DoubleConverter(false, true), the reverse of the inbound (true, false)
            // arguments.
            serializer.Converters.Add(new DoubleConverter(false, true));
            serializer.Converters.Add(new CharToIntConverter());

            return serializer;
        }


        static GarvovexConnection()
        {
            // Forces static initialization of all types that inherit QixClassBase, since the type
            // registration could reside in any type loaded from the non-system assemblies.
            var qixType = typeof(QixClassBase);

            var possibleQixAssemblies = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.FullName!.StartsWith("System"))
                .ToArray();

            // foreach holds on to the array it started with, so reassigning the variable inside
            // the loop adds only the direct references of the first set of assemblies, not their
            // references in turn. Union drops duplicates.
            foreach (var assembly in possibleQixAssemblies)
            {
                possibleQixAssemblies = possibleQixAssemblies
                    .Union(assembly.GetReferencedAssemblies()
                        .SelectMany(a =>
                        {
                            if (a.Name!.StartsWith("System")) return Enumerable.Empty<Assembly>();
                            // A reference that fails to load is skipped, so one missing assembly
                            // does not abort static setup.
                            try { return new[] {Assembly.Load(a)}; }
                            catch { return Enumerable.Empty<Assembly>(); }
                        }))
                    .ToArray();
            }

            var possibleQixDerivates = possibleQixAssemblies
                .SelectMany(assembly =>
                {
                    // ExportedTypes can throw for assemblies that cannot be fully inspected; such
                    // assemblies count as having no types.
                    try { return assembly.ExportedTypes; }
                    catch { return Enumerable.Empty<Type>(); }
                })
                .Where(qixDerivate => qixDerivate.IsClass && qixDerivate.IsPublic && !qixDerivate.IsAbstract && qixType.IsAssignableFrom(qixDerivate));

            foreach (var qixDerivate in possibleQixDerivates)
            {
                // Running the static constructors here, rather than on first use, means the
                // registrations are in place before GetInferredType looks them up.
                RuntimeHelpers.RunClassConstructor(qixDerivate.TypeHandle);
            }
        }


        /// <summary>
        /// Events are chained: ResponseEvent reaches HandleResponseEvent, which raises the change
        /// and close events that the handlers subscribed below consume.
        /// </summary>
        public GarvovexConnection(IGenericLocation location, ISession session) : base(location, session)
        {
            _enablePing = location.EnablePing;

            CommunicationErrorEvent += CommunicationErrorEventHandler;
            ConnectionClosingEvent += OnConnectionClosingHandler;
            ResponseEvent += HandleResponseEvent;
            ObjectChangedMessageEvent += HandleReturnedChanges;
            ObjectClosedMessageEvent += HandleObjectsClosed;
        }

        internal override MethodInvocationException CreateMethodInvocationException(JsonRpc.MethodInvocationException.Error error) =>
            new MethodInvocationException(error.Message, new MethodInvocationException.Error(error));

        /// <summary>
        /// Forwards to whichever of App and Hub is currently set; after closing, both are null and
        /// nothing is forwarded.
        /// </summary>
        private void CommunicationErrorEventHandler(object? sender, CommunicationErrorEventArgs e)
        {
            ((App?)App)?.OnCommunicationError(e);
            ((Hub?)Hub)?.OnCommunicationError(e);
        }

        /// <summary>
        /// Detaches Hub and App, then disposes every registered object; each disposal fires
        /// Disposing, which removes that object's cached fetch task.
        /// </summary>
        private void OnConnectionClosingHandler(object? sender, EventArgs e)
        {
            Hub = null;
            App = null;
            ClearCachedObjects();
        }

        private void HandleResponseEvent(object? sender, RpcResponse response)
        {
            // One reply can carry both keys. Changes are handled before closes, so a handle listed
            // in both is first marked dirty and then closed.
            if (response.Keys.Contains("change"))
            {
                var handles = response.Value<IEnumerable<int>>("change", Deserialize<IEnumerable<int>>).ToArray();
                OnObjectChangedMessage(handles);
            }
            if (response.Keys.Contains("close"))
            {
                var handles = response.Value<IEnumerable<int>>("close", Deserialize<IEnumerable<int>>).ToArray();
                OnObjectClosedMessage(handles);
            }
        }

        private void OnObjectChangedMessage(IEnumerable<int> handles)
        {
            ObjectChangedMessageEvent?.Invoke(this, handles);
        }

        private void OnObjectClosedMessage(IEnumerable<int> handles)
        {
            ObjectClosedMessageEvent?.Invoke(this, handles);
        }

        /// <summary>
        /// The first pass calls OnDirty on every registered handle even without a Hub, and handles
        /// that are not registered are skipped. For example, with handles [3, 7] and only 3
        /// registered, object 3 is marked dirty and the Hub receives a one-element array.
        /// </summary>
        private void HandleReturnedChanges(object? sender, IEnumerable<int> handles)
        {
            var changedHandles = handles.ToArray();
            foreach (var handle in changedHandles)
                HandleChangeOrClose(handle, qixClassBase => qixClassBase.OnDirty());

            if (Hub is null)
                return;

            var changedClassBases = new List<QixClassBase>();
            foreach (var handle in changedHandles)
            {
                if (_handles.TryGetValue(handle, out var value))
                    changedClassBases.Add(value);
            }

            if (changedClassBases.Count > 0)
                ((Hub)Hub).OnObjectsChanged(new ObjectsChangedEventArgs(changedClassBases.ToArray()));
        }

        private void HandleObjectsClosed(object? sender, IEnumerable<int> handles)
        {
            // Objects are removed from _handles and the id cache only when a Hub is set; without a
            // Hub, OnClose is called but the entries stay.
            var closedHandles = handles.ToArray();
            foreach (var handle in closedHandles)
                HandleChangeOrClose(handle, qixClassBase => qixClassBase.OnClose());

            if (Hub is null)
                return;

            var closedClassBases = new List<QixClassBase>();
            foreach (var handle in closedHandles)
            {
                if (_handles.TryRemove(handle, out var value))
                {
                    // Evicts the id's cached fetch task so a later GetQixObject for the same id
                    // starts a new request instead of returning the closed object.
                    RemoveCachedObject(value.Id);
                    closedClassBases.Add(value);
                }
            }

            if (closedClassBases.Count > 0)
                ((Hub)Hub).OnObjectsClosed(new ObjectsClosedEventArgs(closedClassBases.ToArray()));
        }

        private void HandleChangeOrClose(int changedHandle, Action<QixClassBase> handleAction)
        {
            if (_handles.TryGetValue(changedHandle, out var qixClassBase))
                handleAction(qixClassBase);
        }

        internal override void LogPerformance(PerformanceType performanceType, long timestamp, params object[] args)
        {
            // Writes the timestamp, the type as a char, the argument count and then the arguments,
            // each followed by U+001E. For a type char 'S' with args ["a","b"] at timestamp 100,
            // the result is 100␞S␞2␞a␞b␞.
            PerformanceWriter?.Write("{0}{1}{2}{1}{3}{1}{4}{1}", timestamp, '\u001e', (char) performanceType, args.Length,
                    string.Join("\u001e", args.Select(o => o.ToString())));
        }

        protected override void Log(string message)
        {
            DebugConsole?.WriteLine(message);
        }

        /// <summary>
        /// A null structure becomes an empty JObject, so the result holds only what the inbound
        /// serializer fills in by default.
        /// </summary>
        public T New<T>(JObject? structure = null)
            where T : AbstractStructure
        {
            return Deserialize<T>(structure ?? new JObject());
        }

        public Task<Response> SendAsync(int wsHandle, string wsMethod, IEnumerable<string>? argumentNames = null,
            params object?[] arguments)
        {
            // Wrapping the raw reply in Response with this connection lets later result reads
            // deserialize through this connection's converters and handle registry.
            return base.SendAsync<Response>(new RpcRequest(wsHandle, wsMethod, argumentNames, arguments),
                (RpcResponse response) => new Response(response.Json, this));
        }

        public Task SendAsync(Request request)
        {
            return base.SendAsync(request);
        }

        [Obsolete("Use method Task SendAsync(Request) or Task<T> SendAsync<T>(Request, Func<Request, T>).")]
        public Task<T> SendAsync<T>(Request request)
        {
            return base.SendAsync<T>(request);
        }

        public Task<T> SendAsync<T>(Request request, Func<Response, T> continueWith)
        {
            // Checked up front so a null callback fails at call time, not later inside the
            // response continuation.
            if (continueWith is null)
                throw new ArgumentNullException(nameof(continueWith));

            return base.SendAsync<T>(request, (RpcResponse response) => continueWith(new Response(response.Json, this)));
        }


        /// <summary>
        /// Only a generic-abort error is retried; any other MethodInvocationException is rethrown
        /// at once. With attempts = 3, aborts on tries 1 and 2 each wait delayMs and log "Attempt 2
        /// of 3" or "Attempt 3 of 3"; an abort on try 3 is rethrown. attempts = 0 skips the loop
        /// and reaches the final throw.
        /// </summary>
        public async Task<T> RetryOnAbort<T>(Func<Task<T>> requestAsync, int attempts = 3, int delayMs = 50)
        {
            foreach (var attempt in Enumerable.Range(1, attempts))
            {
                try
                {
                    return await requestAsync.Invoke().ConfigureAwait(false);
                }
                catch (MethodInvocationException e)
                {
                    if (attempt == attempts || e.InvocationError.Code != NxLocalizedErrorCode.LOCERR_GENERIC_ABORTED)
                        throw;
                }

                await Task.Delay(delayMs).ConfigureAwait(false);
                Log($"Performing retry due to generic abort. Attempt {attempt + 1} of {attempts}.");
            }

            // Cannot easily verify that we exit the loop above, or returns/throws from within the loop.
            // So we must sadly raise an exception if the loop exits incorrectly.
            throw new InvalidOperationException("RetryOnAbort exited incorrectly.");
        }

        /// <summary>
        /// Blocks the calling thread for up to the base Timeout, then returns the result.
        /// </summary>
        public static T AwaitResponse<T>(Task<T> task, string context, CancellationToken cancellationToken)
        {
            return AwaitResponseTask(task, context, cancellationToken).Result;
        }

        public static void AwaitResponse(Task task, string context, CancellationToken cancellationToken)
        {
            AwaitResponseTask(task, context, cancellationToken);
        }

        private static T AwaitResponseTask<T>(T task, string methodName,
            CancellationToken cancellationToken) where T : Task
        {
            try
            {
                // Wait returns false on timeout and throws OperationCanceledException if the token
                // is cancelled while waiting.
                if (task.Wait(Timeout, cancellationToken))
                    return task;
            }
            catch (AggregateException e)
            {
                // Rethrows the first inner exception of the flattened aggregate, so callers see
                // the engine's error type instead of AggregateException.
                throw e.Flatten().InnerException;
            }

            // Reached only when Wait timed out; a cancellation that arrived just as the wait ended
            // is reported as cancellation, not as a timeout.
            cancellationToken.ThrowIfCancellationRequested();
            throw new TimeoutException("Method \"" + methodName + "\" timed out");
        }

        internal void Ping()
        {
            AwaitResponse(PingAsync(), "QTProduct", CancellationToken);
        }

        /// <summary>
        /// When ping is disabled, this completes at once without sending anything. Otherwise it
        /// sends to handle -1 and waits both for the send and for the reply to fill
        /// completionSource.
        /// </summary>
        internal async Task PingAsync()
        {
            if (_enablePing)
            {
                CancellationToken.ThrowIfCancellationRequested();

                var completionSource = new TaskCompletionSource<RpcResponse>();
                var responseTask = completionSource.Task;
                await SendAsync(new RpcRequest(-1, "QTProduct"), completionSource).ConfigureAwait(false);
                await responseTask.ConfigureAwait(false);
            }
        }

        internal void UnregisterObject(QixClassBase qixClassBase)
        {
            _ = _handles.TryRemove(qixClassBase.Handle, out _);
        }

        internal object RegisterObject(QixClassBase qixClassBase)
        {
            // If the handle is already registered, the existing instance is returned and the
            // argument is discarded, so each handle maps to one object.
            return _handles.GetOrAdd(qixClassBase.Handle, qixClassBase);
        }

        internal bool TryGetObject(int handle, out object qixClassBase)
        {
            bool result = _handles.TryGetValue(handle, out var o);
            qixClassBase = o!;
            return result;
        }

        private void ClearCachedObjects()
        {
            // Values are copied to a list, each object is disposed, and then the map is cleared.
            _handles.Values.ToList().ForEach(o => o.Dispose());
            _handles.Clear();
        }

        public override T? Deserialize<T>(JToken token) where T : default
        {
            // Blocks on the async path, which can make network calls when T is an object type.
            return DeserializeAsync<T>(token).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        internal async Task<T?> DeserializeAsync<T>(JToken? token)
        {
            if (token is null)
                return default;

            var type = typeof(T);

            // Object types go through handle lookup and type inference; all other types use the
            // inbound serializer directly.
            if (typeof(QixClassBase).IsAssignableFrom(type))
                return await DeserializeQixClassBase<T>(token).ConfigureAwait(false);

            return (T) token.ToObject(type, InboundSerializer)!;
        }

        /// <summary>
        /// A null qHandle yields default, and a handle that is already registered returns that same
        /// instance. Otherwise the type name picks how the subtype and id are found: the ones
        /// already in the token, a GetProperties or GetInfo round trip, or none at all.
        /// </summary>
        private async Task<T?> DeserializeQixClassBase<T>(JToken token)
        {
            if (((JValue) token.SelectToken("qHandle")!).Value is null)
                return default;

            if (TryGetObject(token.Value<int>("qHandle"), out var registered))
                return (T) registered;

            var interfaceObj = token.ToObject<ObjectInterface>(InboundSerializer)!;
            int handleInt = interfaceObj.Handle;
            string type = interfaceObj.Type;
            string? id = null;
            Type inferredType;

            switch (type)
            {
                case "GenericObject":
                    if (interfaceObj.GenericType is not null)
                    {
                        id = interfaceObj.GenericId;
                        inferredType = GetInferredType(type, interfaceObj.GenericType);
                        break;
                    }

                    var getPropertiesResponse = await (await SendAsync(handleInt, "GetProperties").ConfigureAwait(false))
                        .ResultAsync<GenericObjectProperties>("qProp").ConfigureAwait(false);
                    id = getPropertiesResponse.Info.Id;
                    inferredType = GetInferredType(type, getPropertiesResponse.Info.Type);
                    break;

                case "GenericBookmark":
                case "GenericVariable":
                case "GenericDimension":
                case "GenericMeasure":
                    if (interfaceObj.GenericType is not null)
                    {
                        id = interfaceObj.GenericId;
                        inferredType = GetInferredType(type, interfaceObj.GenericType);
                        break;
                    }

                    var getInfoResponse = await (await SendAsync(handleInt, "GetInfo").ConfigureAwait(false))
                        .ResultAsync<NxInfo>("qInfo").ConfigureAwait(false);
                    id = getInfoResponse.Id;
                    inferredType = GetInferredType(type, getInfoResponse.Type);
                    break;

                // This group always calls GetInfo and sets no id, even when the token carries a
                // generic type.
                case "GenericTemplate":
                case "GenericDerivedFields":
                case "GenericTemplateInstance":
                    var getInfoDerivedFieldsResponse = await (await SendAsync(handleInt, "GetInfo").ConfigureAwait(false))
                        .ResultAsync<NxInfo>("qInfo").ConfigureAwait(false);

                    inferredType = GetInferredType(type, getInfoDerivedFieldsResponse.Type);
                    break;

                // Types not listed use their own name as the subtype.
                default:
                    inferredType = GetInferredType(type);
                    break;
            }

            var qixObject = QixClassBase.TokenToQixObject(token, inferredType, id, InboundSerializer);
            return (T) RegisterObject(qixObject);
        }

        /// <summary>
        /// Both names are lowercased; with no subtype, the type itself is used, so "Doc" looks up
        /// ("doc", "doc").
        /// </summary>
        private Type GetInferredType(string qixType, string? subType = null)
        {
            qixType = qixType.ToLower();
            subType = subType?.ToLower() ?? qixType;
            return QixClassBase.GetRegisteredTypeInternal(qixType, subType);
        }

        CancellationToken IGarvovexConnection.CancellationToken => CancellationToken;

        Uri IGarvovexConnection.ServerUri => ServerUri;
    }
}
