/*
 * Hub is the client-side proxy for the engine's global object. Each engine call made here becomes
 * a Request aimed at this object's Handle and goes out through the shared Session, and the
 * Response that comes back is turned into a typed result by a small virtual extractor. Every
 * engine method follows the same chain. The blocking form waits on the async form through
 * GarvovexConnection.AwaitResponse, the parameterless async form supplies a null AsyncHandle, the
 * AsyncHandle form plugs in the default extractor, and the generic form builds and sends the
 * Request. The internal constructor links the Session back to the hub, and the hub disposes that
 * Session when it is disposed. Three events let the communication layer report errors, changed
 * objects and closed objects through internal raise methods.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;
using SelriTix.JsonRpc;
using Request = SelriTix.Engine.Communication.IO.Request;
using Response = SelriTix.Engine.Communication.IO.Response;

namespace SelriTix.Engine
{
    /// <summary>
    /// Handle, Session and GarvovexConnection come from QixClassBase and are used by every call
    /// below. The static constructor registers this type under the name "Global".
    /// </summary>
    public class Hub : QixClassBase, IHub
    {
        /// <summary>
        /// Set by every Dispose call, so the Session below is disposed at most once per hub.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Fired only through OnCommunicationError, with this hub as sender.
        /// </summary>
        public event EventHandler<CommunicationErrorEventArgs> CommunicationErrorEvent;

        /// <summary>
        /// Fired only through OnObjectsChanged, with this hub as sender.
        /// </summary>
        public event EventHandler<ObjectsChangedEventArgs> ObjectsChanged;

        /// <summary>
        /// Fired only through OnObjectsClosed, with this hub as sender.
        /// </summary>
        public event EventHandler<ObjectsClosedEventArgs> ObjectsClosed;

        /// <summary>
        /// Builds the hub on a live connection. The base gets the handle -1 and an empty type name,
        /// unlike the public constructor, which passes a caller's handle and "Global".
        /// </summary>
        internal Hub(IGarvovexConnection garvovexConnection)
            : base(-1, "", garvovexConnection)
        {
            // Links the shared session back to this hub. Session is read here only after the base
            // constructor has run with the connection.
            Session.Hub = this;
        }

        /// <summary>
        /// The raise helpers are internal, so only code in this assembly can fire the events. The
        /// null-conditional Invoke makes raising a no-op when nobody has subscribed.
        /// </summary>
        internal void OnCommunicationError(CommunicationErrorEventArgs e)
        {
            CommunicationErrorEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Passes the event arguments through unchanged.
        /// </summary>
        internal void OnObjectsChanged(ObjectsChangedEventArgs e)
        {
            ObjectsChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Passes the event arguments through unchanged, like the other raise helpers.
        /// </summary>
        internal void OnObjectsClosed(ObjectsClosedEventArgs e)
        {
            ObjectsClosed?.Invoke(this, e);
        }

        /// <summary>
        /// Returns progress information about requests that are queued or running on the Engine.
        /// </summary>
        /// <param name="asyncHandle">An <see cref="AsyncHandle"/> for cancelling the operation.</param>
        /// <returns></returns>
        /// <remarks>async request</remarks>
        /// <exception cref="ExecutionException">Thrown when the Engine API responds with an error.</exception>
        public Task<ProgressData?> GetProgressAsync(AsyncHandle? asyncHandle)
        {
            // Here the handle names an earlier request whose progress is wanted.
            // Request.GetRequestId turns it into that request's id, which is sent as the argument.
            // The new GetProgress request carries a null handle of its own and uses the default
            // OnGetProgressAsync extractor.
            return GetProgressAsync(
                (AsyncHandle) null,
                OnGetProgressAsync,
                Request.GetRequestId(asyncHandle));
        }

        /// <summary>
        /// Gets the definition of an object that must be evaluated in a user
        /// session.
        /// </summary>
        /// <param name="asyncHandle">An <see cref="AsyncHandle"/> for cancelling the operation.</param>
        /// <returns></returns>
        /// <remarks>async request</remarks>
        /// <exception cref="ExecutionException">Thrown when the Engine API responds with an error.</exception>
        public Task<GetInteractResult> GetInteractAsync(AsyncHandle? asyncHandle)
        {
            // The same conversion as for progress applies. The handle picks the pending request to
            // ask about, and the outgoing GetInteract call gets a null handle and the default
            // extractor.
            return GetInteractAsync(
                (AsyncHandle) null,
                OnGetInteractAsync,
                Request.GetRequestId(asyncHandle));
        }

        /// <summary>
        /// Sets the result of a selection, after user selection has been made.
        /// </summary>
        /// <param name="asyncHandle">An <see cref="AsyncHandle"/> for cancelling the operation.</param>
        /// <param name="def"></param>
        /// <returns></returns>
        /// <remarks>async request</remarks>
        /// <exception cref="ExecutionException">Thrown when the Engine API responds with an error.</exception>
        public Task InteractDoneAsync(AsyncHandle? asyncHandle, InteractDef def)
        {
            // Goes through the id-based overload, which calls the three-argument form with a null
            // handle. The def therefore travels with the converted request id, not with the
            // caller's handle.
            return InteractDoneAsync(
                Request.GetRequestId(asyncHandle),
                def);
        }

        /// <summary>
        /// Cancels a pending request.
        /// </summary>
        /// <param name="asyncHandle">An <see cref="AsyncHandle"/> for cancelling the operation.</param>
        /// <returns></returns>
        /// <remarks>async request</remarks>
        /// <exception cref="ExecutionException">Thrown when the Engine API responds with an error.</exception>
        public Task CancelRequestAsync(AsyncHandle? asyncHandle)
        {
            // Only the id of the request behind the handle is sent. The cancel call itself is
            // issued through the int overload with a null handle.
            return CancelRequestAsync(
                Request.GetRequestId(asyncHandle));
        }

        /// <summary>
        /// Blocking counterparts of the handle-based calls above. Each one converts the handle to a
        /// request id and defers to the id-based blocking method, which waits for the engine's
        /// answer.
        /// </summary>
        public ProgressData? GetProgress(AsyncHandle? asyncHandle)
        {
            return GetProgress(
                Request.GetRequestId(asyncHandle));
        }

        /// <summary>
        /// Blocks until the engine answers. The result is shaped by OnGetInteractAsync.
        /// </summary>
        public GetInteractResult GetInteract(AsyncHandle? asyncHandle)
        {
            return GetInteract(
                Request.GetRequestId(asyncHandle));
        }

        /// <summary>
        /// Blocks until the engine acknowledges. No value is produced.
        /// </summary>
        public void InteractDone(AsyncHandle? asyncHandle, InteractDef def)
        {
            InteractDone(
                Request.GetRequestId(asyncHandle), def);
        }

        /// <summary>
        /// Blocking cancel of the request that the handle was issued for.
        /// </summary>
        public void CancelRequest(AsyncHandle? asyncHandle)
        {
            CancelRequest(
                Request.GetRequestId(asyncHandle));
        }

        /// <summary>
        /// Calls base.Dispose first, then disposes the shared Session only when disposing is true
        /// and no earlier call has run. The flag is set on every call, so repeated calls never
        /// dispose the session twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (!_disposed & disposing)
            {
                // The null check covers a hub whose session was never assigned.
                if (Session != null) Session.Dispose();
            }
            _disposed = true;
        }

        /// <summary>
        /// Blocking form. AbortRequestAsync sends the request and AwaitResponse waits for it. The
        /// wait is labelled "AbortRequest" and bounded by the session's cancellation token.
        /// </summary>
        public void AbortRequest([QixName("qRequestId")] int requestId)
        {
            GarvovexConnection.AwaitResponse(AbortRequestAsync(requestId), "AbortRequest", Session.CancellationToken);
        }

        /// <summary>
        /// Shortcut for callers without a handle. It supplies a null AsyncHandle to the full
        /// overload.
        /// </summary>
        public Task AbortRequestAsync([QixName("qRequestId")] int requestId)
        {
            return AbortRequestAsync((AsyncHandle) null, requestId);
        }
        
        /// <summary>
        /// With a null names array, requestId is sent by position only. SendAsync gets no extractor
        /// here, so the returned Task only signals completion and carries no value.
        /// </summary>
        public Task AbortRequestAsync(AsyncHandle? asyncHandle, [QixName("qRequestId")] int requestId)
        {
            return Session.SendAsync(
                new Request(
                    asyncHandle,
                    Handle,
                    "AbortRequest",
                    null, //Names of parameters that has been passed
                    requestId
                )
            );
        }

        /// <summary>
        /// Blocking abort of everything the engine is running for this session. It waits under the
        /// "AbortAll" label and the session's token.
        /// </summary>
        public void AbortAll()
        {
            GarvovexConnection.AwaitResponse(AbortAllAsync(), "AbortAll", Session.CancellationToken);
        }

        /// <summary>
        /// No-handle shortcut for AbortAll.
        /// </summary>
        public Task AbortAllAsync()
        {
            return AbortAllAsync((AsyncHandle) null);
        }
        
        /// <summary>
        /// No values follow the null names, so the request carries only the method name and this
        /// hub's Handle.
        /// </summary>
        public Task AbortAllAsync(AsyncHandle? asyncHandle)
        {
            return Session.SendAsync(
                new Request(
                    asyncHandle,
                    Handle,
                    "AbortAll",
                    null //Names of parameters that has been passed
                )
            );
        }

        /// <summary>
        /// Blocking progress query by raw request id. It waits on GetProgressAsync(requestId) under
        /// the session's cancellation token.
        /// </summary>
        public ProgressData? GetProgress([QixName("qRequestId")] int requestId)
        {
            return GarvovexConnection.AwaitResponse(GetProgressAsync(requestId), "GetProgress", Session.CancellationToken);
        }

        /// <summary>
        /// Supplies the null handle, leaving the default extractor to the next overload.
        /// </summary>
        public Task<ProgressData?> GetProgressAsync([QixName("qRequestId")] int requestId)
        {
            return GetProgressAsync((AsyncHandle) null, requestId);
        }
        
        /// <summary>
        /// The default extractor, OnGetProgressAsync, is plugged in here. Callers who want a
        /// different shape from the raw Response can use the generic overload instead.
        /// </summary>
        public Task<ProgressData?> GetProgressAsync(AsyncHandle? asyncHandle, [QixName("qRequestId")] int requestId)
        {
            return GetProgressAsync(
                asyncHandle,
                OnGetProgressAsync,
                requestId);
        }

        /// <summary>
        /// The generic core shared by every GetProgress path. It builds the Request from the
        /// caller's handle, this object's Handle, the wire name "GetProgress" and requestId, and
        /// SendAsync then applies onResult to the Response. Example: GetProgress(7) arrives here
        /// with asyncHandle null, onResult OnGetProgressAsync and requestId 7.
        /// </summary>
        public Task<T> GetProgressAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qRequestId")] int requestId)
        {
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetProgress",
                    null, //Names of parameters that has been passed
                    requestId
                ), onResult
            );
        }

        /// <summary>
        /// Reads the qProgressData member as a nullable ProgressData. It is virtual so that a
        /// subclass can change how the response is read without touching the send path.
        /// </summary>
        protected virtual ProgressData? OnGetProgressAsync(Response response)
        {
            return response.Result<ProgressData?>("qProgressData"); 
        }
        

        [Obsolete("Use the _EngineVersion_ method instead")]
        public string QvVersion()
        {
            // Blocking form that waits on QvVersionAsync. It is marked obsolete but still works
            // through the same chain as the other zero-argument calls.
            return GarvovexConnection.AwaitResponse(QvVersionAsync(), "QvVersion", Session.CancellationToken);
        }

        [Obsolete("Use the _EngineVersion_ method instead")]
        public Task<string> QvVersionAsync()
        {
            // Supplies the null handle.
            return QvVersionAsync((AsyncHandle) null);
        }
        
        [Obsolete("Use the _EngineVersion_ method instead")]
        public Task<string> QvVersionAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnQvVersionAsync as the extractor.
            return QvVersionAsync(
                asyncHandle,
                OnQvVersionAsync);
        }

        [Obsolete("Use the _EngineVersion_ method instead")]
        public Task<T> QvVersionAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Zero-argument request: the wire name "QvVersion", a null names array and no values.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "QvVersion",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        [Obsolete("Use the _EngineVersion_ method instead")]
        protected virtual string OnQvVersionAsync(Response response)
        {
            // The version text comes from the qReturn member as a string.
            return response.Result<string>("qReturn"); 
        }
        

        public string OSVersion()
        {
            // Blocking form that waits on OSVersionAsync, labelled "OSVersion".
            return GarvovexConnection.AwaitResponse(OSVersionAsync(), "OSVersion", Session.CancellationToken);
        }

        public Task<string> OSVersionAsync()
        {
            // Supplies the null handle.
            return OSVersionAsync((AsyncHandle) null);
        }
        
        public Task<string> OSVersionAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnOSVersionAsync as the extractor.
            return OSVersionAsync(
                asyncHandle,
                OnOSVersionAsync);
        }

        public Task<T> OSVersionAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "OSVersion" with no arguments against this object's Handle. onResult shapes
            // whatever comes back.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "OSVersion",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual string OnOSVersionAsync(Response response)
        {
            // Reads the string under qReturn.
            return response.Result<string>("qReturn"); 
        }
        

        public string OSName()
        {
            // Blocking form that waits on OSNameAsync, labelled "OSName".
            return GarvovexConnection.AwaitResponse(OSNameAsync(), "OSName", Session.CancellationToken);
        }

        public Task<string> OSNameAsync()
        {
            // Supplies the null handle.
            return OSNameAsync((AsyncHandle) null);
        }
        
        public Task<string> OSNameAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnOSNameAsync as the extractor.
            return OSNameAsync(
                asyncHandle,
                OnOSNameAsync);
        }

        public Task<T> OSNameAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "OSName" with no arguments. The caller's handle, if any, travels with the
            // request.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "OSName",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual string OnOSNameAsync(Response response)
        {
            // Reads the string under qReturn.
            return response.Result<string>("qReturn"); 
        }
        

        public string QTProduct()
        {
            // Blocking form that waits on QTProductAsync under the session's token.
            return GarvovexConnection.AwaitResponse(QTProductAsync(), "QTProduct", Session.CancellationToken);
        }

        public Task<string> QTProductAsync()
        {
            // Supplies the null handle.
            return QTProductAsync((AsyncHandle) null);
        }
        
        public Task<string> QTProductAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnQTProductAsync as the extractor.
            return QTProductAsync(
                asyncHandle,
                OnQTProductAsync);
        }

        public Task<T> QTProductAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "QTProduct" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "QTProduct",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual string OnQTProductAsync(Response response)
        {
            // Reads the string under qReturn.
            return response.Result<string>("qReturn"); 
        }
        

        /// <summary>
        /// The C# name is GetAppList, but the QixName attribute and the request below both use
        /// "GetDocList". AwaitResponse is still given the C# name "GetAppList" as its label.
        /// </summary>
        [QixName("GetDocList")]
        public IEnumerable<IAppIdentifier> GetAppList()
        {
            return GarvovexConnection.AwaitResponse(GetAppListAsync(), "GetAppList", Session.CancellationToken);
        }

        [QixName("GetDocList")]
        public Task<IEnumerable<IAppIdentifier>> GetAppListAsync()
        {
            // Supplies the null handle.
            return GetAppListAsync((AsyncHandle) null);
        }
        
        [QixName("GetDocList")]
        public Task<IEnumerable<IAppIdentifier>> GetAppListAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnGetAppListAsync, which supplies the IAppIdentifier view of the list.
            return GetAppListAsync(
                asyncHandle,
                OnGetAppListAsync);
        }

        [QixName("GetDocList")]
        public Task<T> GetAppListAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // The wire name "GetDocList" is written out as a string literal here. The attribute
            // above does not feed into the request.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetDocList",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        [QixName("GetDocList")]
        protected virtual IEnumerable<IAppIdentifier> OnGetAppListAsync(Response response)
        {
            // Requests the concrete element type AppIdentifier and returns it as IEnumerable of
            // IAppIdentifier through the covariance of IEnumerable.
            return response.Result<IEnumerable<AppIdentifier>>("qDocList"); 
        }
        

        public GetInteractResult GetInteract([QixName("qRequestId")] int requestId)
        {
            // Blocking GetInteract by request id, waiting under the session's cancellation token.
            return GarvovexConnection.AwaitResponse(GetInteractAsync(requestId), "GetInteract", Session.CancellationToken);
        }

        public Task<GetInteractResult> GetInteractAsync([QixName("qRequestId")] int requestId)
        {
            // Supplies the null handle.
            return GetInteractAsync((AsyncHandle) null, requestId);
        }
        
        public Task<GetInteractResult> GetInteractAsync(AsyncHandle? asyncHandle, [QixName("qRequestId")] int requestId)
        {
            // Plugs in OnGetInteractAsync as the extractor.
            return GetInteractAsync(
                asyncHandle,
                OnGetInteractAsync,
                requestId);
        }

        public Task<T> GetInteractAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qRequestId")] int requestId)
        {
            // requestId is the only value and is sent by position.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetInteract",
                    null, //Names of parameters that has been passed
                    requestId
                ), onResult
            );
        }

        protected virtual GetInteractResult OnGetInteractAsync(Response response)
        {
            // Unlike the Result calls that name one q-prefixed member, this reads the entry keyed
            // "result" into a GetInteractResult.
            return response.Value<GetInteractResult>("result"); 
        }
        

        public void InteractDone([QixName("qRequestId")] int requestId, [QixName("qDef")] InteractDef def)
        {
            // Blocking InteractDone. It returns once the engine has answered, with no value.
            GarvovexConnection.AwaitResponse(InteractDoneAsync(requestId, def), "InteractDone", Session.CancellationToken);
        }

        public Task InteractDoneAsync([QixName("qRequestId")] int requestId, [QixName("qDef")] InteractDef def)
        {
            // Supplies the null handle.
            return InteractDoneAsync((AsyncHandle) null, requestId, def);
        }
        
        public Task InteractDoneAsync(AsyncHandle? asyncHandle, [QixName("qRequestId")] int requestId, [QixName("qDef")] InteractDef def)
        {
            // Sent by position in the order requestId, then def. No extractor is given, so the
            // Task carries no result.
            return Session.SendAsync(
                new Request(
                    asyncHandle,
                    Handle,
                    "InteractDone",
                    null, //Names of parameters that has been passed
                    requestId,
                    def
                )
            );
        }

        public string GetAuthenticatedUser()
        {
            // Blocking form that waits on GetAuthenticatedUserAsync, labelled
            // "GetAuthenticatedUser".
            return GarvovexConnection.AwaitResponse(GetAuthenticatedUserAsync(), "GetAuthenticatedUser", Session.CancellationToken);
        }

        public Task<string> GetAuthenticatedUserAsync()
        {
            // Supplies the null handle.
            return GetAuthenticatedUserAsync((AsyncHandle) null);
        }
        
        public Task<string> GetAuthenticatedUserAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnGetAuthenticatedUserAsync as the extractor.
            return GetAuthenticatedUserAsync(
                asyncHandle,
                OnGetAuthenticatedUserAsync);
        }

        public Task<T> GetAuthenticatedUserAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "GetAuthenticatedUser" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetAuthenticatedUser",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual string OnGetAuthenticatedUserAsync(Response response)
        {
            // Reads the user string under qReturn.
            return response.Result<string>("qReturn"); 
        }
        

        /// <summary>
        /// Exposed as CreateAppEx but sent as "CreateDocEx". Every argument after docName is
        /// optional and defaults to null.
        /// </summary>
        [QixName("CreateDocEx")]
        public CreateAppExResult CreateAppEx([QixName("qDocName")] string docName, [QixName("qUserName")] string userName = null, [QixName("qPassword")] string password = null, [QixName("qSerial")] string serial = null, [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null)
        {
            return GarvovexConnection.AwaitResponse(CreateAppExAsync(docName, userName, password, serial, localizedScriptMainSection), "CreateAppEx", Session.CancellationToken);
        }

        [QixName("CreateDocEx")]
        public Task<CreateAppExResult> CreateAppExAsync([QixName("qDocName")] string docName, [QixName("qUserName")] string userName = null, [QixName("qPassword")] string password = null, [QixName("qSerial")] string serial = null, [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null)
        {
            // Supplies the null handle and passes all five values through unchanged.
            return CreateAppExAsync((AsyncHandle) null, docName, userName, password, serial, localizedScriptMainSection);
        }
        
        [QixName("CreateDocEx")]
        public Task<CreateAppExResult> CreateAppExAsync(AsyncHandle? asyncHandle, [QixName("qDocName")] string docName, [QixName("qUserName")] string userName = null, [QixName("qPassword")] string password = null, [QixName("qSerial")] string serial = null, [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null)
        {
            // Plugs in OnCreateAppExAsync as the extractor and keeps the argument order.
            return CreateAppExAsync(
                asyncHandle,
                OnCreateAppExAsync,
                docName, userName, password, serial, localizedScriptMainSection);
        }

        [QixName("CreateDocEx")]
        public Task<T> CreateAppExAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qDocName")] string docName, [QixName("qUserName")] string userName = null, [QixName("qPassword")] string password = null, [QixName("qSerial")] string serial = null, [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null)
        {
            // One of the few calls that sends parameter names. The five names are listed in the
            // same order as the five values that follow.
            string[] names = {"qDocName", "qUserName", "qPassword", "qSerial", "qLocalizedScriptMainSection"};

            // Null optional values are still included among the values. Example:
            // CreateAppEx("Sales") sends "Sales" followed by four nulls, next to the five names.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "CreateDocEx",
                    names,
                    docName, userName, password, serial, localizedScriptMainSection
                ), onResult
            );
        }

        [QixName("CreateDocEx")]
        protected virtual CreateAppExResult OnCreateAppExAsync(Response response)
        {
            // Reads the entry keyed "result" into a CreateAppExResult instead of a single member.
            return response.Value<CreateAppExResult>("result"); 
        }
        

        public App GetActiveDoc()
        {
            // Blocking form that returns the App produced by OnGetActiveDocAsync.
            return GarvovexConnection.AwaitResponse(GetActiveDocAsync(), "GetActiveDoc", Session.CancellationToken);
        }

        public Task<App> GetActiveDocAsync()
        {
            // Supplies the null handle.
            return GetActiveDocAsync((AsyncHandle) null);
        }
        
        public Task<App> GetActiveDocAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnGetActiveDocAsync as the extractor.
            return GetActiveDocAsync(
                asyncHandle,
                OnGetActiveDocAsync);
        }

        public Task<T> GetActiveDocAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "GetActiveDoc" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetActiveDoc",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual App OnGetActiveDocAsync(Response response)
        {
            // The App is read from qReturn through Result<App>, the same way OpenDoc reads its
            // result.
            return response.Result<App>("qReturn"); 
        }
        

        public bool AllowCreateApp()
        {
            // Blocking form that waits on AllowCreateAppAsync and returns its bool.
            return GarvovexConnection.AwaitResponse(AllowCreateAppAsync(), "AllowCreateApp", Session.CancellationToken);
        }

        public Task<bool> AllowCreateAppAsync()
        {
            // Supplies the null handle.
            return AllowCreateAppAsync((AsyncHandle) null);
        }
        
        public Task<bool> AllowCreateAppAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnAllowCreateAppAsync as the extractor.
            return AllowCreateAppAsync(
                asyncHandle,
                OnAllowCreateAppAsync);
        }

        public Task<T> AllowCreateAppAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "AllowCreateApp" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "AllowCreateApp",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual bool OnAllowCreateAppAsync(Response response)
        {
            // Reads the flag under qReturn as a bool.
            return response.Result<bool>("qReturn"); 
        }
        
        /// <summary>
        /// appName is required. The script section and the locale default to null and are still
        /// sent as nulls.
        /// </summary>
        public CreateAppResult CreateApp([QixName("qAppName")] string appName, [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null, [QixName("qLocale")] string locale = null)
        {
            return GarvovexConnection.AwaitResponse(CreateAppAsync(appName, localizedScriptMainSection, locale), "CreateApp", Session.CancellationToken);
        }

        public Task<CreateAppResult> CreateAppAsync([QixName("qAppName")] string appName, [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null, [QixName("qLocale")] string locale = null)
        {
            // Supplies the null handle and keeps the three values in order.
            return CreateAppAsync((AsyncHandle) null, appName, localizedScriptMainSection, locale);
        }
        
        public Task<CreateAppResult> CreateAppAsync(AsyncHandle? asyncHandle, [QixName("qAppName")] string appName, [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null, [QixName("qLocale")] string locale = null)
        {
            // Plugs in OnCreateAppAsync as the extractor.
            return CreateAppAsync(
                asyncHandle,
                OnCreateAppAsync,
                appName, localizedScriptMainSection, locale);
        }

        public Task<T> CreateAppAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qAppName")] string appName, [QixName("qLocalizedScriptMainSection")] string localizedScriptMainSection = null, [QixName("qLocale")] string locale = null)
        {
            // Three names that match the three values position by position: qAppName,
            // qLocalizedScriptMainSection, qLocale.
            string[] names = {"qAppName", "qLocalizedScriptMainSection", "qLocale"};

            // Example: CreateApp("Budget", null, "en") sends the names above with the values
            // "Budget", null and "en".
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "CreateApp",
                    names,
                    appName, localizedScriptMainSection, locale
                ), onResult
            );
        }

        protected virtual CreateAppResult OnCreateAppAsync(Response response)
        {
            // Reads the entry keyed "result" into a CreateAppResult.
            return response.Value<CreateAppResult>("result"); 
        }
        

        /// <summary>
        /// Exposed as DestroyApp but sent as "DeleteApp". The returned bool comes from qSuccess.
        /// </summary>
        [QixName("DeleteApp")]
        public bool DestroyApp([QixName("qAppId")] string appId)
        {
            return GarvovexConnection.AwaitResponse(DestroyAppAsync(appId), "DestroyApp", Session.CancellationToken);
        }

        [QixName("DeleteApp")]
        public Task<bool> DestroyAppAsync([QixName("qAppId")] string appId)
        {
            // Supplies the null handle.
            return DestroyAppAsync((AsyncHandle) null, appId);
        }
        
        [QixName("DeleteApp")]
        public Task<bool> DestroyAppAsync(AsyncHandle? asyncHandle, [QixName("qAppId")] string appId)
        {
            // Plugs in OnDestroyAppAsync as the extractor.
            return DestroyAppAsync(
                asyncHandle,
                OnDestroyAppAsync,
                appId);
        }

        [QixName("DeleteApp")]
        public Task<T> DestroyAppAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qAppId")] string appId)
        {
            // appId is sent by position under the wire name "DeleteApp".
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "DeleteApp",
                    null, //Names of parameters that has been passed
                    appId
                ), onResult
            );
        }

        [QixName("DeleteApp")]
        protected virtual bool OnDestroyAppAsync(Response response)
        {
            // Reads qSuccess, not qReturn, as the outcome flag.
            return response.Result<bool>("qSuccess"); 
        }
        

        public bool IsDesktopMode()
        {
            // Blocking form that waits on IsDesktopModeAsync.
            return GarvovexConnection.AwaitResponse(IsDesktopModeAsync(), "IsDesktopMode", Session.CancellationToken);
        }

        public Task<bool> IsDesktopModeAsync()
        {
            // Supplies the null handle.
            return IsDesktopModeAsync((AsyncHandle) null);
        }
        
        public Task<bool> IsDesktopModeAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnIsDesktopModeAsync as the extractor.
            return IsDesktopModeAsync(
                asyncHandle,
                OnIsDesktopModeAsync);
        }

        public Task<T> IsDesktopModeAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "IsDesktopMode" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "IsDesktopMode",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual bool OnIsDesktopModeAsync(Response response)
        {
            // Reads qReturn as a bool.
            return response.Result<bool>("qReturn"); 
        }
        

        public void CancelRequest([QixName("qRequestId")] int requestId)
        {
            // Blocking cancel by raw request id. It is the target of the handle-based
            // CancelRequest above.
            GarvovexConnection.AwaitResponse(CancelRequestAsync(requestId), "CancelRequest", Session.CancellationToken);
        }

        public Task CancelRequestAsync([QixName("qRequestId")] int requestId)
        {
            // Supplies the null handle for the cancel request itself.
            return CancelRequestAsync((AsyncHandle) null, requestId);
        }
        
        public Task CancelRequestAsync(AsyncHandle? asyncHandle, [QixName("qRequestId")] int requestId)
        {
            // requestId is sent by position. No extractor is given, so the Task carries only
            // completion.
            return Session.SendAsync(
                new Request(
                    asyncHandle,
                    Handle,
                    "CancelRequest",
                    null, //Names of parameters that has been passed
                    requestId
                )
            );
        }

        public void ShutdownProcess()
        {
            // Blocking form that waits until the engine acknowledges ShutdownProcess.
            GarvovexConnection.AwaitResponse(ShutdownProcessAsync(), "ShutdownProcess", Session.CancellationToken);
        }

        public Task ShutdownProcessAsync()
        {
            // Supplies the null handle.
            return ShutdownProcessAsync((AsyncHandle) null);
        }
        
        public Task ShutdownProcessAsync(AsyncHandle? asyncHandle)
        {
            // Sends "ShutdownProcess" with no values and no extractor.
            return Session.SendAsync(
                new Request(
                    asyncHandle,
                    Handle,
                    "ShutdownProcess",
                    null //Names of parameters that has been passed
                )
            );
        }

        public void ReloadExtensionList()
        {
            // Blocking form that waits on ReloadExtensionListAsync.
            GarvovexConnection.AwaitResponse(ReloadExtensionListAsync(), "ReloadExtensionList", Session.CancellationToken);
        }

        public Task ReloadExtensionListAsync()
        {
            // Supplies the null handle.
            return ReloadExtensionListAsync((AsyncHandle) null);
        }
        
        public Task ReloadExtensionListAsync(AsyncHandle? asyncHandle)
        {
            // Sends "ReloadExtensionList" with no values and no extractor.
            return Session.SendAsync(
                new Request(
                    asyncHandle,
                    Handle,
                    "ReloadExtensionList",
                    null //Names of parameters that has been passed
                )
            );
        }

        /// <summary>
        /// Takes the target id, the source id and a sequence of ids. The outcome comes from
        /// qSuccess.
        /// </summary>
        public bool ReplaceAppFromID([QixName("qTargetAppId")] string targetAppId, [QixName("qSrcAppID")] string srcAppID, [QixName("qIds")] IEnumerable<string> ids)
        {
            return GarvovexConnection.AwaitResponse(ReplaceAppFromIDAsync(targetAppId, srcAppID, ids), "ReplaceAppFromID", Session.CancellationToken);
        }

        public Task<bool> ReplaceAppFromIDAsync([QixName("qTargetAppId")] string targetAppId, [QixName("qSrcAppID")] string srcAppID, [QixName("qIds")] IEnumerable<string> ids)
        {
            // Supplies the null handle.
            return ReplaceAppFromIDAsync((AsyncHandle) null, targetAppId, srcAppID, ids);
        }
        
        public Task<bool> ReplaceAppFromIDAsync(AsyncHandle? asyncHandle, [QixName("qTargetAppId")] string targetAppId, [QixName("qSrcAppID")] string srcAppID, [QixName("qIds")] IEnumerable<string> ids)
        {
            // Plugs in OnReplaceAppFromIDAsync as the extractor.
            return ReplaceAppFromIDAsync(
                asyncHandle,
                OnReplaceAppFromIDAsync,
                targetAppId, srcAppID, ids);
        }

        public Task<T> ReplaceAppFromIDAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qTargetAppId")] string targetAppId, [QixName("qSrcAppID")] string srcAppID, [QixName("qIds")] IEnumerable<string> ids)
        {
            // Three values sent by position in the order target, source, ids. The ids sequence is
            // passed to Request as given.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "ReplaceAppFromID",
                    null, //Names of parameters that has been passed
                    targetAppId, srcAppID, ids
                ), onResult
            );
        }

        protected virtual bool OnReplaceAppFromIDAsync(Response response)
        {
            // Reads qSuccess as the outcome flag.
            return response.Result<bool>("qSuccess"); 
        }
        

        /// <summary>
        /// Same argument shape as ReplaceAppFromID, but sent as "CopyApp".
        /// </summary>
        public bool CopyApp([QixName("qTargetAppId")] string targetAppId, [QixName("qSrcAppId")] string srcAppId, [QixName("qIds")] IEnumerable<string> ids)
        {
            return GarvovexConnection.AwaitResponse(CopyAppAsync(targetAppId, srcAppId, ids), "CopyApp", Session.CancellationToken);
        }

        public Task<bool> CopyAppAsync([QixName("qTargetAppId")] string targetAppId, [QixName("qSrcAppId")] string srcAppId, [QixName("qIds")] IEnumerable<string> ids)
        {
            // Supplies the null handle.
            return CopyAppAsync((AsyncHandle) null, targetAppId, srcAppId, ids);
        }
        
        public Task<bool> CopyAppAsync(AsyncHandle? asyncHandle, [QixName("qTargetAppId")] string targetAppId, [QixName("qSrcAppId")] string srcAppId, [QixName("qIds")] IEnumerable<string> ids)
        {
            // Plugs in OnCopyAppAsync as the extractor.
            return CopyAppAsync(
                asyncHandle,
                OnCopyAppAsync,
                targetAppId, srcAppId, ids);
        }

        public Task<T> CopyAppAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qTargetAppId")] string targetAppId, [QixName("qSrcAppId")] string srcAppId, [QixName("qIds")] IEnumerable<string> ids)
        {
            // Sends target id, source id and ids by position.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "CopyApp",
                    null, //Names of parameters that has been passed
                    targetAppId, srcAppId, ids
                ), onResult
            );
        }

        protected virtual bool OnCopyAppAsync(Response response)
        {
            // Reads qSuccess.
            return response.Result<bool>("qSuccess"); 
        }
        

        /// <summary>
        /// noData defaults to false and is always sent. Example: ExportApp(path, appId, ids) sends
        /// path, appId, ids and false.
        /// </summary>
        public bool ExportApp([QixName("qTargetPath")] string targetPath, [QixName("qSrcAppId")] string srcAppId, [QixName("qIds")] IEnumerable<string> ids, [QixName("qNoData")] bool noData = false)
        {
            return GarvovexConnection.AwaitResponse(ExportAppAsync(targetPath, srcAppId, ids, noData), "ExportApp", Session.CancellationToken);
        }

        public Task<bool> ExportAppAsync([QixName("qTargetPath")] string targetPath, [QixName("qSrcAppId")] string srcAppId, [QixName("qIds")] IEnumerable<string> ids, [QixName("qNoData")] bool noData = false)
        {
            // Supplies the null handle and forwards noData.
            return ExportAppAsync((AsyncHandle) null, targetPath, srcAppId, ids, noData);
        }
        
        public Task<bool> ExportAppAsync(AsyncHandle? asyncHandle, [QixName("qTargetPath")] string targetPath, [QixName("qSrcAppId")] string srcAppId, [QixName("qIds")] IEnumerable<string> ids, [QixName("qNoData")] bool noData = false)
        {
            // Plugs in OnExportAppAsync as the extractor.
            return ExportAppAsync(
                asyncHandle,
                OnExportAppAsync,
                targetPath, srcAppId, ids, noData);
        }

        public Task<T> ExportAppAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qTargetPath")] string targetPath, [QixName("qSrcAppId")] string srcAppId, [QixName("qIds")] IEnumerable<string> ids, [QixName("qNoData")] bool noData = false)
        {
            // Four positional values in the order targetPath, srcAppId, ids, noData.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "ExportApp",
                    null, //Names of parameters that has been passed
                    targetPath, srcAppId, ids, noData
                ), onResult
            );
        }

        protected virtual bool OnExportAppAsync(Response response)
        {
            // Reads qSuccess.
            return response.Result<bool>("qSuccess"); 
        }
        

        public void PublishApp([QixName("qAppId")] string appId, [QixName("qName")] string name, [QixName("qStreamId")] string streamId)
        {
            // Blocking publish. It returns once the engine answers and produces no value.
            GarvovexConnection.AwaitResponse(PublishAppAsync(appId, name, streamId), "PublishApp", Session.CancellationToken);
        }

        public Task PublishAppAsync([QixName("qAppId")] string appId, [QixName("qName")] string name, [QixName("qStreamId")] string streamId)
        {
            // Supplies the null handle.
            return PublishAppAsync((AsyncHandle) null, appId, name, streamId);
        }
        
        public Task PublishAppAsync(AsyncHandle? asyncHandle, [QixName("qAppId")] string appId, [QixName("qName")] string name, [QixName("qStreamId")] string streamId)
        {
            // Sends appId, name and streamId by position with no extractor.
            return Session.SendAsync(
                new Request(
                    asyncHandle,
                    Handle,
                    "PublishApp",
                    null, //Names of parameters that has been passed
                    appId, name, streamId
                )
            );
        }

        [Obsolete("Use _IsDesktopMode_ method instead")]
        public bool IsPersonalMode()
        {
            // Blocking form that waits on IsPersonalModeAsync. It is marked obsolete.
            return GarvovexConnection.AwaitResponse(IsPersonalModeAsync(), "IsPersonalMode", Session.CancellationToken);
        }

        [Obsolete("Use _IsDesktopMode_ method instead")]
        public Task<bool> IsPersonalModeAsync()
        {
            // Supplies the null handle.
            return IsPersonalModeAsync((AsyncHandle) null);
        }
        
        [Obsolete("Use _IsDesktopMode_ method instead")]
        public Task<bool> IsPersonalModeAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnIsPersonalModeAsync as the extractor.
            return IsPersonalModeAsync(
                asyncHandle,
                OnIsPersonalModeAsync);
        }

        [Obsolete("Use _IsDesktopMode_ method instead")]
        public Task<T> IsPersonalModeAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "IsPersonalMode" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "IsPersonalMode",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        [Obsolete("Use _IsDesktopMode_ method instead")]
        protected virtual bool OnIsPersonalModeAsync(Response response)
        {
            // Reads qReturn as a bool.
            return response.Result<bool>("qReturn"); 
        }
        

        public string GetUniqueID()
        {
            // Blocking form that waits on GetUniqueIDAsync.
            return GarvovexConnection.AwaitResponse(GetUniqueIDAsync(), "GetUniqueID", Session.CancellationToken);
        }

        public Task<string> GetUniqueIDAsync()
        {
            // Supplies the null handle.
            return GetUniqueIDAsync((AsyncHandle) null);
        }
        
        public Task<string> GetUniqueIDAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnGetUniqueIDAsync as the extractor.
            return GetUniqueIDAsync(
                asyncHandle,
                OnGetUniqueIDAsync);
        }

        public Task<T> GetUniqueIDAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "GetUniqueID" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetUniqueID",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual string OnGetUniqueIDAsync(Response response)
        {
            // Reads the id from qUniqueID instead of qReturn.
            return response.Result<string>("qUniqueID"); 
        }
        

        /// <summary>
        /// Exposed as OpenApp but sent as "OpenDoc". Every argument after docName is optional, with
        /// noData defaulting to false.
        /// </summary>
        [QixName("OpenDoc")]
        public App OpenApp([QixName("qDocName")] string docName, [QixName("qUserName")] string userName = null, [QixName("qPassword")] string password = null, [QixName("qSerial")] string serial = null, [QixName("qNoData")] bool noData = false)
        {
            return GarvovexConnection.AwaitResponse(OpenAppAsync(docName, userName, password, serial, noData), "OpenApp", Session.CancellationToken);
        }

        [QixName("OpenDoc")]
        public Task<App> OpenAppAsync([QixName("qDocName")] string docName, [QixName("qUserName")] string userName = null, [QixName("qPassword")] string password = null, [QixName("qSerial")] string serial = null, [QixName("qNoData")] bool noData = false)
        {
            // Supplies the null handle.
            return OpenAppAsync((AsyncHandle) null, docName, userName, password, serial, noData);
        }
        
        [QixName("OpenDoc")]
        public Task<App> OpenAppAsync(AsyncHandle? asyncHandle, [QixName("qDocName")] string docName, [QixName("qUserName")] string userName = null, [QixName("qPassword")] string password = null, [QixName("qSerial")] string serial = null, [QixName("qNoData")] bool noData = false)
        {
            // The default extractor is named OnOpenDocAsync, after the wire name rather than the
            // C# method name.
            return OpenAppAsync(
                asyncHandle,
                OnOpenDocAsync,
                docName, userName, password, serial, noData);
        }

        [QixName("OpenDoc")]
        public Task<T> OpenAppAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qDocName")] string docName, [QixName("qUserName")] string userName = null, [QixName("qPassword")] string password = null, [QixName("qSerial")] string serial = null, [QixName("qNoData")] bool noData = false)
        {
            // Five names in the same order as the five values, ending with qNoData.
            string[] names = {"qDocName", "qUserName", "qPassword", "qSerial", "qNoData"};

            // Example: OpenApp("Sales") sends "Sales", three nulls and false, next to the five
            // names.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "OpenDoc",
                    names,
                    docName, userName, password, serial, noData
                ), onResult
            );
        }

        [QixName("OpenDoc")]
        protected virtual App OnOpenDocAsync(Response response)
        {
            // The opened App is read from qReturn through Result<App>.
            return response.Result<App>("qReturn"); 
        }
        

        public CreateSessionAppResult CreateSessionApp()
        {
            // Blocking form that waits on CreateSessionAppAsync.
            return GarvovexConnection.AwaitResponse(CreateSessionAppAsync(), "CreateSessionApp", Session.CancellationToken);
        }

        public Task<CreateSessionAppResult> CreateSessionAppAsync()
        {
            // Supplies the null handle.
            return CreateSessionAppAsync((AsyncHandle) null);
        }
        
        public Task<CreateSessionAppResult> CreateSessionAppAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnCreateSessionAppAsync as the extractor.
            return CreateSessionAppAsync(
                asyncHandle,
                OnCreateSessionAppAsync);
        }

        public Task<T> CreateSessionAppAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "CreateSessionApp" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "CreateSessionApp",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual CreateSessionAppResult OnCreateSessionAppAsync(Response response)
        {
            // Reads the entry keyed "result" into a CreateSessionAppResult.
            return response.Value<CreateSessionAppResult>("result"); 
        }
        

        public CreateSessionAppFromAppResult CreateSessionAppFromApp([QixName("qSrcAppId")] string srcAppId)
        {
            // Blocking form. The source app id is the only argument.
            return GarvovexConnection.AwaitResponse(CreateSessionAppFromAppAsync(srcAppId), "CreateSessionAppFromApp", Session.CancellationToken);
        }

        public Task<CreateSessionAppFromAppResult> CreateSessionAppFromAppAsync([QixName("qSrcAppId")] string srcAppId)
        {
            // Supplies the null handle.
            return CreateSessionAppFromAppAsync((AsyncHandle) null, srcAppId);
        }
        
        public Task<CreateSessionAppFromAppResult> CreateSessionAppFromAppAsync(AsyncHandle? asyncHandle, [QixName("qSrcAppId")] string srcAppId)
        {
            // Plugs in OnCreateSessionAppFromAppAsync as the extractor.
            return CreateSessionAppFromAppAsync(
                asyncHandle,
                OnCreateSessionAppFromAppAsync,
                srcAppId);
        }

        public Task<T> CreateSessionAppFromAppAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qSrcAppId")] string srcAppId)
        {
            // srcAppId is sent by position.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "CreateSessionAppFromApp",
                    null, //Names of parameters that has been passed
                    srcAppId
                ), onResult
            );
        }

        protected virtual CreateSessionAppFromAppResult OnCreateSessionAppFromAppAsync(Response response)
        {
            // Reads the entry keyed "result" into a CreateSessionAppFromAppResult.
            return response.Value<CreateSessionAppFromAppResult>("result"); 
        }
        

        [Obsolete("Use _EngineVersion_ method instead")]
        public string ProductVersion()
        {
            // Blocking form that waits on ProductVersionAsync. It is marked obsolete.
            return GarvovexConnection.AwaitResponse(ProductVersionAsync(), "ProductVersion", Session.CancellationToken);
        }

        [Obsolete("Use _EngineVersion_ method instead")]
        public Task<string> ProductVersionAsync()
        {
            // Supplies the null handle.
            return ProductVersionAsync((AsyncHandle) null);
        }
        
        [Obsolete("Use _EngineVersion_ method instead")]
        public Task<string> ProductVersionAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnProductVersionAsync as the extractor.
            return ProductVersionAsync(
                asyncHandle,
                OnProductVersionAsync);
        }

        [Obsolete("Use _EngineVersion_ method instead")]
        public Task<T> ProductVersionAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "ProductVersion" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "ProductVersion",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        [Obsolete("Use _EngineVersion_ method instead")]
        protected virtual string OnProductVersionAsync(Response response)
        {
            // Reads the string under qReturn.
            return response.Result<string>("qReturn"); 
        }
        

        public AppEntry GetAppEntry([QixName("qAppID")] string appID)
        {
            // Blocking form that waits on GetAppEntryAsync for one app id.
            return GarvovexConnection.AwaitResponse(GetAppEntryAsync(appID), "GetAppEntry", Session.CancellationToken);
        }

        public Task<AppEntry> GetAppEntryAsync([QixName("qAppID")] string appID)
        {
            // Supplies the null handle.
            return GetAppEntryAsync((AsyncHandle) null, appID);
        }
        
        public Task<AppEntry> GetAppEntryAsync(AsyncHandle? asyncHandle, [QixName("qAppID")] string appID)
        {
            // Plugs in OnGetAppEntryAsync as the extractor.
            return GetAppEntryAsync(
                asyncHandle,
                OnGetAppEntryAsync,
                appID);
        }

        public Task<T> GetAppEntryAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qAppID")] string appID)
        {
            // appID is sent by position.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetAppEntry",
                    null, //Names of parameters that has been passed
                    appID
                ), onResult
            );
        }

        protected virtual AppEntry OnGetAppEntryAsync(Response response)
        {
            // Reads the entry from qEntry.
            return response.Result<AppEntry>("qEntry"); 
        }
        

        public NxEngineVersion EngineVersion()
        {
            // Blocking form that waits on EngineVersionAsync.
            return GarvovexConnection.AwaitResponse(EngineVersionAsync(), "EngineVersion", Session.CancellationToken);
        }

        public Task<NxEngineVersion> EngineVersionAsync()
        {
            // Supplies the null handle.
            return EngineVersionAsync((AsyncHandle) null);
        }
        
        public Task<NxEngineVersion> EngineVersionAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnEngineVersionAsync as the extractor.
            return EngineVersionAsync(
                asyncHandle,
                OnEngineVersionAsync);
        }

        public Task<T> EngineVersionAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "EngineVersion" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "EngineVersion",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual NxEngineVersion OnEngineVersionAsync(Response response)
        {
            // Reads an NxEngineVersion from qVersion.
            return response.Result<NxEngineVersion>("qVersion"); 
        }
        

        [Obsolete("Use Document _SaveAs_ method instead")]
        public string SaveAs([QixName("qNewAppName")] string newAppName)
        {
            // Blocking form that waits on SaveAsAsync. It is marked obsolete.
            return GarvovexConnection.AwaitResponse(SaveAsAsync(newAppName), "SaveAs", Session.CancellationToken);
        }

        [Obsolete("Use Document _SaveAs_ method instead")]
        public Task<string> SaveAsAsync([QixName("qNewAppName")] string newAppName)
        {
            // Supplies the null handle.
            return SaveAsAsync((AsyncHandle) null, newAppName);
        }
        
        [Obsolete("Use Document _SaveAs_ method instead")]
        public Task<string> SaveAsAsync(AsyncHandle? asyncHandle, [QixName("qNewAppName")] string newAppName)
        {
            // Plugs in OnSaveAsAsync as the extractor.
            return SaveAsAsync(
                asyncHandle,
                OnSaveAsAsync,
                newAppName);
        }

        [Obsolete("Use Document _SaveAs_ method instead")]
        public Task<T> SaveAsAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qNewAppName")] string newAppName)
        {
            // newAppName is sent by position.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "SaveAs",
                    null, //Names of parameters that has been passed
                    newAppName
                ), onResult
            );
        }

        [Obsolete("Use Document _SaveAs_ method instead")]
        protected virtual string OnSaveAsAsync(Response response)
        {
            // The returned string is the new id, read from qNewAppId.
            return response.Result<string>("qNewAppId"); 
        }
        

        public void ConfigureReload([QixName("qCancelOnScriptError")] bool cancelOnScriptError, [QixName("qUseErrorData")] bool useErrorData, [QixName("qInteractOnError")] bool interactOnError)
        {
            // Blocking form that sends the three reload flags and returns once the engine answers.
            GarvovexConnection.AwaitResponse(ConfigureReloadAsync(cancelOnScriptError, useErrorData, interactOnError), "ConfigureReload", Session.CancellationToken);
        }

        public Task ConfigureReloadAsync([QixName("qCancelOnScriptError")] bool cancelOnScriptError, [QixName("qUseErrorData")] bool useErrorData, [QixName("qInteractOnError")] bool interactOnError)
        {
            // Supplies the null handle.
            return ConfigureReloadAsync((AsyncHandle) null, cancelOnScriptError, useErrorData, interactOnError);
        }
        
        public Task ConfigureReloadAsync(AsyncHandle? asyncHandle, [QixName("qCancelOnScriptError")] bool cancelOnScriptError, [QixName("qUseErrorData")] bool useErrorData, [QixName("qInteractOnError")] bool interactOnError)
        {
            // Three bools sent by position in the order cancelOnScriptError, useErrorData,
            // interactOnError. Swapping them changes which flag the engine receives.
            return Session.SendAsync(
                new Request(
                    asyncHandle,
                    Handle,
                    "ConfigureReload",
                    null, //Names of parameters that has been passed
                    cancelOnScriptError, useErrorData, interactOnError
                )
            );
        }

        public void CancelReload([QixName("qReason")] string reason = null)
        {
            // reason defaults to null and is forwarded as is.
            GarvovexConnection.AwaitResponse(CancelReloadAsync(reason), "CancelReload", Session.CancellationToken);
        }

        public Task CancelReloadAsync([QixName("qReason")] string reason = null)
        {
            // Supplies the null handle.
            return CancelReloadAsync((AsyncHandle) null, reason);
        }
        
        public Task CancelReloadAsync(AsyncHandle? asyncHandle, [QixName("qReason")] string reason = null)
        {
            // A null reason is still sent as the single positional value.
            return Session.SendAsync(
                new Request(
                    asyncHandle,
                    Handle,
                    "CancelReload",
                    null, //Names of parameters that has been passed
                    reason
                )
            );
        }

        [Obsolete("Use the _GetBaseBNF_ method instead")]
        public IEnumerable<BNFDef> GetBNF([QixName("qBnfType")] BNFType bnfType)
        {
            // Blocking form that waits on GetBNFAsync. It is marked obsolete.
            return GarvovexConnection.AwaitResponse(GetBNFAsync(bnfType), "GetBNF", Session.CancellationToken);
        }

        [Obsolete("Use the _GetBaseBNF_ method instead")]
        public Task<IEnumerable<BNFDef>> GetBNFAsync([QixName("qBnfType")] BNFType bnfType)
        {
            // Supplies the null handle.
            return GetBNFAsync((AsyncHandle) null, bnfType);
        }
        
        [Obsolete("Use the _GetBaseBNF_ method instead")]
        public Task<IEnumerable<BNFDef>> GetBNFAsync(AsyncHandle? asyncHandle, [QixName("qBnfType")] BNFType bnfType)
        {
            // Plugs in OnGetBNFAsync as the extractor.
            return GetBNFAsync(
                asyncHandle,
                OnGetBNFAsync,
                bnfType);
        }

        [Obsolete("Use the _GetBaseBNF_ method instead")]
        public Task<T> GetBNFAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qBnfType")] BNFType bnfType)
        {
            // The BNFType value is sent by position.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetBNF",
                    null, //Names of parameters that has been passed
                    bnfType
                ), onResult
            );
        }

        [Obsolete("Use the _GetBaseBNF_ method instead")]
        protected virtual IEnumerable<BNFDef> OnGetBNFAsync(Response response)
        {
            // Reads a sequence of BNFDef from qBnfDefs.
            return response.Result<IEnumerable<BNFDef>>("qBnfDefs"); 
        }
        

        public IEnumerable<Function> GetFunctions([QixName("qGroup")] FunctionGroup group = FunctionGroup.FUNC_GROUP_ALL)
        {
            // group defaults to FunctionGroup.FUNC_GROUP_ALL in every overload, so a call without
            // arguments sends that value.
            return GarvovexConnection.AwaitResponse(GetFunctionsAsync(group), "GetFunctions", Session.CancellationToken);
        }

        public Task<IEnumerable<Function>> GetFunctionsAsync([QixName("qGroup")] FunctionGroup group = FunctionGroup.FUNC_GROUP_ALL)
        {
            // Supplies the null handle.
            return GetFunctionsAsync((AsyncHandle) null, group);
        }
        
        public Task<IEnumerable<Function>> GetFunctionsAsync(AsyncHandle? asyncHandle, [QixName("qGroup")] FunctionGroup group = FunctionGroup.FUNC_GROUP_ALL)
        {
            // Plugs in OnGetFunctionsAsync as the extractor.
            return GetFunctionsAsync(
                asyncHandle,
                OnGetFunctionsAsync,
                group);
        }

        public Task<T> GetFunctionsAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qGroup")] FunctionGroup group = FunctionGroup.FUNC_GROUP_ALL)
        {
            // group is sent by position.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetFunctions",
                    null, //Names of parameters that has been passed
                    group
                ), onResult
            );
        }

        protected virtual IEnumerable<Function> OnGetFunctionsAsync(Response response)
        {
            // Reads the list from qFunctions.
            return response.Result<IEnumerable<Function>>("qFunctions"); 
        }
        

        public IEnumerable<OdbcDsn> GetOdbcDsns()
        {
            // Blocking form that waits on GetOdbcDsnsAsync.
            return GarvovexConnection.AwaitResponse(GetOdbcDsnsAsync(), "GetOdbcDsns", Session.CancellationToken);
        }

        public Task<IEnumerable<OdbcDsn>> GetOdbcDsnsAsync()
        {
            // Supplies the null handle.
            return GetOdbcDsnsAsync((AsyncHandle) null);
        }
        
        public Task<IEnumerable<OdbcDsn>> GetOdbcDsnsAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnGetOdbcDsnsAsync as the extractor.
            return GetOdbcDsnsAsync(
                asyncHandle,
                OnGetOdbcDsnsAsync);
        }

        public Task<T> GetOdbcDsnsAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "GetOdbcDsns" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetOdbcDsns",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual IEnumerable<OdbcDsn> OnGetOdbcDsnsAsync(Response response)
        {
            // Reads the list from qOdbcDsns.
            return response.Result<IEnumerable<OdbcDsn>>("qOdbcDsns"); 
        }
        

        public IEnumerable<OleDbProvider> GetOleDbProviders()
        {
            // Blocking form that waits on GetOleDbProvidersAsync.
            return GarvovexConnection.AwaitResponse(GetOleDbProvidersAsync(), "GetOleDbProviders", Session.CancellationToken);
        }

        public Task<IEnumerable<OleDbProvider>> GetOleDbProvidersAsync()
        {
            // Supplies the null handle.
            return GetOleDbProvidersAsync((AsyncHandle) null);
        }
        
        public Task<IEnumerable<OleDbProvider>> GetOleDbProvidersAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnGetOleDbProvidersAsync as the extractor.
            return GetOleDbProvidersAsync(
                asyncHandle,
                OnGetOleDbProvidersAsync);
        }

        public Task<T> GetOleDbProvidersAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "GetOleDbProviders" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetOleDbProviders",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual IEnumerable<OleDbProvider> OnGetOleDbProvidersAsync(Response response)
        {
            // Reads the list from qOleDbProviders.
            return response.Result<IEnumerable<OleDbProvider>>("qOleDbProviders"); 
        }
        

        public IEnumerable<Database> GetDatabasesFromConnectionString([QixName("qConnection")] Connection connection)
        {
            // Takes a Connection object rather than a raw string and returns the databases
            // reported for it.
            return GarvovexConnection.AwaitResponse(GetDatabasesFromConnectionStringAsync(connection), "GetDatabasesFromConnectionString", Session.CancellationToken);
        }

        public Task<IEnumerable<Database>> GetDatabasesFromConnectionStringAsync([QixName("qConnection")] Connection connection)
        {
            // Supplies the null handle.
            return GetDatabasesFromConnectionStringAsync((AsyncHandle) null, connection);
        }
        
        public Task<IEnumerable<Database>> GetDatabasesFromConnectionStringAsync(AsyncHandle? asyncHandle, [QixName("qConnection")] Connection connection)
        {
            // Plugs in OnGetDatabasesFromConnectionStringAsync as the extractor.
            return GetDatabasesFromConnectionStringAsync(
                asyncHandle,
                OnGetDatabasesFromConnectionStringAsync,
                connection);
        }

        public Task<T> GetDatabasesFromConnectionStringAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qConnection")] Connection connection)
        {
            // The Connection is sent as the single positional value.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetDatabasesFromConnectionString",
                    null, //Names of parameters that has been passed
                    connection
                ), onResult
            );
        }

        protected virtual IEnumerable<Database> OnGetDatabasesFromConnectionStringAsync(Response response)
        {
            // Reads the list from qDatabases.
            return response.Result<IEnumerable<Database>>("qDatabases"); 
        }
        

        public bool IsValidConnectionString([QixName("qConnection")] Connection connection)
        {
            // Blocking form that waits on IsValidConnectionStringAsync for a Connection object.
            return GarvovexConnection.AwaitResponse(IsValidConnectionStringAsync(connection), "IsValidConnectionString", Session.CancellationToken);
        }

        public Task<bool> IsValidConnectionStringAsync([QixName("qConnection")] Connection connection)
        {
            // Supplies the null handle.
            return IsValidConnectionStringAsync((AsyncHandle) null, connection);
        }
        
        public Task<bool> IsValidConnectionStringAsync(AsyncHandle? asyncHandle, [QixName("qConnection")] Connection connection)
        {
            // Plugs in OnIsValidConnectionStringAsync as the extractor.
            return IsValidConnectionStringAsync(
                asyncHandle,
                OnIsValidConnectionStringAsync,
                connection);
        }

        public Task<T> IsValidConnectionStringAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qConnection")] Connection connection)
        {
            // The Connection is sent by position.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "IsValidConnectionString",
                    null, //Names of parameters that has been passed
                    connection
                ), onResult
            );
        }

        protected virtual bool OnIsValidConnectionStringAsync(Response response)
        {
            // Reads qReturn as a bool.
            return response.Result<bool>("qReturn"); 
        }
        

        public string GetDefaultAppFolder()
        {
            // Blocking form that waits on GetDefaultAppFolderAsync.
            return GarvovexConnection.AwaitResponse(GetDefaultAppFolderAsync(), "GetDefaultAppFolder", Session.CancellationToken);
        }

        public Task<string> GetDefaultAppFolderAsync()
        {
            // Supplies the null handle.
            return GetDefaultAppFolderAsync((AsyncHandle) null);
        }
        
        public Task<string> GetDefaultAppFolderAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnGetDefaultAppFolderAsync as the extractor.
            return GetDefaultAppFolderAsync(
                asyncHandle,
                OnGetDefaultAppFolderAsync);
        }

        public Task<T> GetDefaultAppFolderAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "GetDefaultAppFolder" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetDefaultAppFolder",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual string OnGetDefaultAppFolderAsync(Response response)
        {
            // The folder is read from qPath.
            return response.Result<string>("qPath"); 
        }
        

        public IEnumerable<DriveInfo> GetLogicalDriveStrings()
        {
            // Blocking form that waits on GetLogicalDriveStringsAsync.
            return GarvovexConnection.AwaitResponse(GetLogicalDriveStringsAsync(), "GetLogicalDriveStrings", Session.CancellationToken);
        }

        public Task<IEnumerable<DriveInfo>> GetLogicalDriveStringsAsync()
        {
            // Supplies the null handle.
            return GetLogicalDriveStringsAsync((AsyncHandle) null);
        }
        
        public Task<IEnumerable<DriveInfo>> GetLogicalDriveStringsAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnGetLogicalDriveStringsAsync as the extractor.
            return GetLogicalDriveStringsAsync(
                asyncHandle,
                OnGetLogicalDriveStringsAsync);
        }

        public Task<T> GetLogicalDriveStringsAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "GetLogicalDriveStrings" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetLogicalDriveStrings",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual IEnumerable<DriveInfo> OnGetLogicalDriveStringsAsync(Response response)
        {
            // Reads the list from qDrives.
            return response.Result<IEnumerable<DriveInfo>>("qDrives"); 
        }
        

        public IEnumerable<FolderItem> GetFolderItemsForPath([QixName("qPath")] string path)
        {
            // Blocking form that waits on GetFolderItemsForPathAsync for one path.
            return GarvovexConnection.AwaitResponse(GetFolderItemsForPathAsync(path), "GetFolderItemsForPath", Session.CancellationToken);
        }

        public Task<IEnumerable<FolderItem>> GetFolderItemsForPathAsync([QixName("qPath")] string path)
        {
            // Supplies the null handle.
            return GetFolderItemsForPathAsync((AsyncHandle) null, path);
        }
        
        public Task<IEnumerable<FolderItem>> GetFolderItemsForPathAsync(AsyncHandle? asyncHandle, [QixName("qPath")] string path)
        {
            // Plugs in OnGetFolderItemsForPathAsync as the extractor.
            return GetFolderItemsForPathAsync(
                asyncHandle,
                OnGetFolderItemsForPathAsync,
                path);
        }

        public Task<T> GetFolderItemsForPathAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qPath")] string path)
        {
            // path is sent by position.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetFolderItemsForPath",
                    null, //Names of parameters that has been passed
                    path
                ), onResult
            );
        }

        protected virtual IEnumerable<FolderItem> OnGetFolderItemsForPathAsync(Response response)
        {
            // Reads the list from qFolderItems.
            return response.Result<IEnumerable<FolderItem>>("qFolderItems"); 
        }
        

        public IEnumerable<CodePage> GetSupportedCodePages()
        {
            // Blocking form that waits on GetSupportedCodePagesAsync.
            return GarvovexConnection.AwaitResponse(GetSupportedCodePagesAsync(), "GetSupportedCodePages", Session.CancellationToken);
        }

        public Task<IEnumerable<CodePage>> GetSupportedCodePagesAsync()
        {
            // Supplies the null handle.
            return GetSupportedCodePagesAsync((AsyncHandle) null);
        }
        
        public Task<IEnumerable<CodePage>> GetSupportedCodePagesAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnGetSupportedCodePagesAsync as the extractor.
            return GetSupportedCodePagesAsync(
                asyncHandle,
                OnGetSupportedCodePagesAsync);
        }

        public Task<T> GetSupportedCodePagesAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "GetSupportedCodePages" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetSupportedCodePages",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        protected virtual IEnumerable<CodePage> OnGetSupportedCodePagesAsync(Response response)
        {
            // Reads the list from qCodePages.
            return response.Result<IEnumerable<CodePage>>("qCodePages"); 
        }
        

        public IEnumerable<CustomConnector> GetCustomConnectors([QixName("qReloadList")] bool reloadList = false)
        {
            // reloadList defaults to false and is always sent, so a call without arguments still
            // sends one positional false.
            return GarvovexConnection.AwaitResponse(GetCustomConnectorsAsync(reloadList), "GetCustomConnectors", Session.CancellationToken);
        }

        public Task<IEnumerable<CustomConnector>> GetCustomConnectorsAsync([QixName("qReloadList")] bool reloadList = false)
        {
            // Supplies the null handle.
            return GetCustomConnectorsAsync((AsyncHandle) null, reloadList);
        }
        
        public Task<IEnumerable<CustomConnector>> GetCustomConnectorsAsync(AsyncHandle? asyncHandle, [QixName("qReloadList")] bool reloadList = false)
        {
            // Plugs in OnGetCustomConnectorsAsync as the extractor.
            return GetCustomConnectorsAsync(
                asyncHandle,
                OnGetCustomConnectorsAsync,
                reloadList);
        }

        public Task<T> GetCustomConnectorsAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qReloadList")] bool reloadList = false)
        {
            // reloadList is sent by position.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetCustomConnectors",
                    null, //Names of parameters that has been passed
                    reloadList
                ), onResult
            );
        }

        protected virtual IEnumerable<CustomConnector> OnGetCustomConnectorsAsync(Response response)
        {
            // Reads the list from qConnectors.
            return response.Result<IEnumerable<CustomConnector>>("qConnectors"); 
        }
        

        public GetBaseBNFResult GetBaseBNF([QixName("qBnfType")] BNFType bnfType)
        {
            // Blocking form that waits on GetBaseBNFAsync for the given BNFType.
            return GarvovexConnection.AwaitResponse(GetBaseBNFAsync(bnfType), "GetBaseBNF", Session.CancellationToken);
        }

        public Task<GetBaseBNFResult> GetBaseBNFAsync([QixName("qBnfType")] BNFType bnfType)
        {
            // Supplies the null handle.
            return GetBaseBNFAsync((AsyncHandle) null, bnfType);
        }
        
        public Task<GetBaseBNFResult> GetBaseBNFAsync(AsyncHandle? asyncHandle, [QixName("qBnfType")] BNFType bnfType)
        {
            // Plugs in OnGetBaseBNFAsync as the extractor.
            return GetBaseBNFAsync(
                asyncHandle,
                OnGetBaseBNFAsync,
                bnfType);
        }

        public Task<T> GetBaseBNFAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qBnfType")] BNFType bnfType)
        {
            // bnfType is sent by position.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetBaseBNF",
                    null, //Names of parameters that has been passed
                    bnfType
                ), onResult
            );
        }

        protected virtual GetBaseBNFResult OnGetBaseBNFAsync(Response response)
        {
            // Reads the entry keyed "result" into a GetBaseBNFResult.
            return response.Value<GetBaseBNFResult>("result"); 
        }
        

        public string GetBaseBNFHash([QixName("qBnfType")] BNFType bnfType)
        {
            // Blocking form that waits on GetBaseBNFHashAsync.
            return GarvovexConnection.AwaitResponse(GetBaseBNFHashAsync(bnfType), "GetBaseBNFHash", Session.CancellationToken);
        }

        public Task<string> GetBaseBNFHashAsync([QixName("qBnfType")] BNFType bnfType)
        {
            // Supplies the null handle.
            return GetBaseBNFHashAsync((AsyncHandle) null, bnfType);
        }
        
        public Task<string> GetBaseBNFHashAsync(AsyncHandle? asyncHandle, [QixName("qBnfType")] BNFType bnfType)
        {
            // Plugs in OnGetBaseBNFHashAsync as the extractor.
            return GetBaseBNFHashAsync(
                asyncHandle,
                OnGetBaseBNFHashAsync,
                bnfType);
        }

        public Task<T> GetBaseBNFHashAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qBnfType")] BNFType bnfType)
        {
            // bnfType is sent by position.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetBaseBNFHash",
                    null, //Names of parameters that has been passed
                    bnfType
                ), onResult
            );
        }

        protected virtual string OnGetBaseBNFHashAsync(Response response)
        {
            // Reads the hash string from qBnfHash.
            return response.Result<string>("qBnfHash"); 
        }
        

        public GetBaseBNFStringResult GetBaseBNFString([QixName("qBnfType")] BNFType bnfType)
        {
            // Blocking form that waits on GetBaseBNFStringAsync.
            return GarvovexConnection.AwaitResponse(GetBaseBNFStringAsync(bnfType), "GetBaseBNFString", Session.CancellationToken);
        }

        public Task<GetBaseBNFStringResult> GetBaseBNFStringAsync([QixName("qBnfType")] BNFType bnfType)
        {
            // Supplies the null handle.
            return GetBaseBNFStringAsync((AsyncHandle) null, bnfType);
        }
        
        public Task<GetBaseBNFStringResult> GetBaseBNFStringAsync(AsyncHandle? asyncHandle, [QixName("qBnfType")] BNFType bnfType)
        {
            // Plugs in OnGetBaseBNFStringAsync as the extractor.
            return GetBaseBNFStringAsync(
                asyncHandle,
                OnGetBaseBNFStringAsync,
                bnfType);
        }

        public Task<T> GetBaseBNFStringAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult, [QixName("qBnfType")] BNFType bnfType)
        {
            // bnfType is sent by position.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetBaseBNFString",
                    null, //Names of parameters that has been passed
                    bnfType
                ), onResult
            );
        }

        protected virtual GetBaseBNFStringResult OnGetBaseBNFStringAsync(Response response)
        {
            // Reads the entry keyed "result" into a GetBaseBNFStringResult.
            return response.Value<GetBaseBNFStringResult>("result"); 
        }
        

        /// <summary>
        /// Marked obsolete, but it still sends the request and waits for the answer.
        /// </summary>
        [Obsolete("Use general purpose endpoint in [ QRS API: GET qrs/stream/ ] (/Subsystems/RepositoryServiceAPI/Content/Sense_RepositoryServiceAPI/RepositoryServiceAPI-Get.htm) instead.")]
        public IEnumerable<NxStreamListEntry> GetStreamList()
        {
            return GarvovexConnection.AwaitResponse(GetStreamListAsync(), "GetStreamList", Session.CancellationToken);
        }

        [Obsolete("Use general purpose endpoint in [ QRS API: GET qrs/stream/ ] (/Subsystems/RepositoryServiceAPI/Content/Sense_RepositoryServiceAPI/RepositoryServiceAPI-Get.htm) instead.")]
        public Task<IEnumerable<NxStreamListEntry>> GetStreamListAsync()
        {
            // Supplies the null handle.
            return GetStreamListAsync((AsyncHandle) null);
        }
        
        [Obsolete("Use general purpose endpoint in [ QRS API: GET qrs/stream/ ] (/Subsystems/RepositoryServiceAPI/Content/Sense_RepositoryServiceAPI/RepositoryServiceAPI-Get.htm) instead.")]
        public Task<IEnumerable<NxStreamListEntry>> GetStreamListAsync(AsyncHandle? asyncHandle)
        {
            // Plugs in OnGetStreamListAsync as the extractor.
            return GetStreamListAsync(
                asyncHandle,
                OnGetStreamListAsync);
        }

        [Obsolete("Use general purpose endpoint in [ QRS API: GET qrs/stream/ ] (/Subsystems/RepositoryServiceAPI/Content/Sense_RepositoryServiceAPI/RepositoryServiceAPI-Get.htm) instead.")]
        public Task<T> GetStreamListAsync<T>(AsyncHandle? asyncHandle, Func<Response, T> onResult)
        {
            // Sends "GetStreamList" with no arguments.
            return Session.SendAsync(new Request(
                    asyncHandle,
                    Handle,
                    "GetStreamList",
                    null //Names of parameters that has been passed
                ), onResult
            );
        }

        [Obsolete("Use general purpose endpoint in [ QRS API: GET qrs/stream/ ] (/Subsystems/RepositoryServiceAPI/Content/Sense_RepositoryServiceAPI/RepositoryServiceAPI-Get.htm) instead.")]
        protected virtual IEnumerable<NxStreamListEntry> OnGetStreamListAsync(Response response)
        {
            // Reads the list from qStreamList.
            return response.Result<IEnumerable<NxStreamListEntry>>("qStreamList"); 
        }
        
        /// <summary>
        /// Runs once, before the first use of Hub. It registers the type under the name "Global"
        /// and passes null as the second argument.
        /// </summary>
        static Hub()
        {
            RegisterQixTypeInternal<Hub>("Global", null);
        }

        /// <summary>
        /// Builds a hub for an existing handle with the type name "Global". Unlike the internal
        /// constructor, it passes no connection and does not link the Session back to the hub.
        /// </summary>
        public Hub(int handle)
            : base(handle, "Global")
        {
        }
    }
}
