/*
 * Runs JSON-RPC over a websocket session: each request is serialized, sent, and paired with its
 * response by id, and messages that match no pending request are raised as push events. SendAsync
 * opens the socket lazily through EnsureConnectionIsOpen, then SendWithoutRetry stores the
 * caller's TaskCompletionSource in two maps: _callbacks keyed by id for OnMessage, and
 * _sentRequests so that Close can fail every pending call. Session errors are pushed onto
 * _webSocketSessionExceptions, which blocks later sends until a successful open clears it, and
 * they close the connection. Opening and sending are both retried up to RetryCountLimit + 1 times.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Authentication;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SelriTix.JsonRpc
{
    public class RpcConnection : IRpcConnection, IDisposable
    {
        /// <summary>
        /// Errors reported by the session since the last successful open; while it is non-empty
        /// SendWithoutRetry refuses to send, and a failed open rethrows its contents.
        /// </summary>
        private readonly ConcurrentStack<Exception> _webSocketSessionExceptions = new ConcurrentStack<Exception>();

        /// <summary>
        /// Every request still waiting for a reply, keyed by its completion source, so
        /// ClearPendingRequests can fault them all when the connection closes.
        /// </summary>
        private readonly ConcurrentDictionary<TaskCompletionSource<Response>, Request> _sentRequests =
            new ConcurrentDictionary<TaskCompletionSource<Response>, Request>();

        /// <summary>
        /// Pending completion sources keyed by request id; OnMessage removes the entry whose id
        /// matches an incoming message, and anything unmatched is treated as a push message.
        /// </summary>
        private readonly ConcurrentDictionary<int, TaskCompletionSource<Response>> _callbacks =
            new ConcurrentDictionary<int, TaskCompletionSource<Response>>();

        private readonly object _inboundSerializerLock = new object();

        private readonly object _outboundSerializerLock = new object();

        private readonly CancellationTokenSource _tokenSource = new CancellationTokenSource();

        private readonly object _closeLock = new object();

        /// <summary>
        /// Supplies the server URI and, on each open, a new websocket session container.
        /// </summary>
        private IGenericLocation LocationPrivate { get; }

        public Uri ServerUri => LocationPrivate.ServerUri;

        protected ISession Session { get; }

        /// <summary>
        /// Set only by OnConnected, from the session state carried in an "OnConnected" push
        /// message.
        /// </summary>
        public ConnectionState ConnectionState { get; private set; }

        /// <summary>
        /// Built lazily and at most once per instance under its own lock; MaxJsonDepth is read when
        /// the serializer is created, so later changes to it do not reach an instance's existing
        /// serializer.
        /// </summary>
        protected JsonSerializer InboundSerializer
        {
            get
            {
                lock (_inboundSerializerLock)
                {
                    if (_inboundSerializer != null)
                    {
                        return _inboundSerializer;
                    }

                    _inboundSerializer = MakeInboundSerializer();

                    return _inboundSerializer;
                }
            }
        }

        /// <summary>
        /// Built the same way as InboundSerializer, but from MakeOutboundSerializer; Serialize uses
        /// it for every outgoing request.
        /// </summary>
        protected JsonSerializer OutboundSerializer
        {
            get
            {
                lock (_outboundSerializerLock)
                {
                    if (_outboundSerializer != null)
                    {
                        return _outboundSerializer;
                    }

                    _outboundSerializer = MakeOutboundSerializer();

                    return _outboundSerializer;
                }
            }
        }

        /// <summary>
        /// Set from the "mustAuthenticate" field of an "OnAuthenticationInformation" push; when it
        /// is true, a failed open throws AuthenticationException instead of the collected session
        /// errors.
        /// </summary>
        private bool _mustAuthenticate;

        private JsonSerializer _inboundSerializer;

        private JsonSerializer _outboundSerializer;

        public CancellationToken CancellationToken => _tokenSource.Token;

        /// <summary>
        /// Milliseconds that each open attempt may take, applied separately to every attempt in
        /// RepeatAttempt.
        /// </summary>
        private static int _millisecondsTimeout = 30000;

        private static int _maxJsonDepth = 128;

        public static bool RequireWebsocketCsrfToken = true;

        /// <summary>
        /// Retries after the first try, so the default of 3 gives 4 open attempts and 4 send
        /// attempts.
        /// </summary>
        public static int RetryCountLimit { get; set; } = 3;

        public static int MaxJsonDepth
        {
            get => _maxJsonDepth;
            // Clearing the cached static settings makes the next ParseJObject build them again
            // with the new depth.
            set
            {
                _maxJsonDepth = value;
                _serializerSettings = null;
            }
        }

        public static int Timeout { get => _millisecondsTimeout; set => _millisecondsTimeout = value; }

        private IWebSocketSessionContainer SocketSessionContainer { get; set; }

        /// <summary>
        /// False until the first open has created a session container.
        /// </summary>
        private bool IsConnected => SocketSessionContainer != null && SocketSessionContainer.IsConnected;

        internal Dictionary<string, string> SessionSpecificWebsocketParameters { get; set; }
        private bool _closing;
        private static JsonSerializerSettings _serializerSettings;
        private bool _disposed;

        /// <summary>
        /// Shared by all instances; DateParseHandling.None keeps date-like strings in incoming JSON
        /// as plain strings instead of converting them to dates.
        /// </summary>
        private static JsonSerializerSettings SerializerSettings =>
            _serializerSettings ?? (_serializerSettings =
                new JsonSerializerSettings { MaxDepth = MaxJsonDepth, DateParseHandling = DateParseHandling.None });

        /// <summary>
        /// Static, so it applies to every connection: while it is set, the next error response is
        /// handed back as an ordinary response and the flag is cleared.
        /// </summary>
        internal static bool ExpectingError { get; set; }

        internal static IWebSocketFactory WebSocketFactory
        {
            get => global::SelriTix.JsonRpc.WebSocketFactory.GetWebSocketFactory();
            set => global::SelriTix.JsonRpc.WebSocketFactory.SetWebSocketFactory(value);
        }

        public event EventHandler ConnectionClosingEvent;

        public event EventHandler<PushMessageEventArgs> PushMessageEvent;

        public event EventHandler<PushMethodReceivedEventArgs> PushMethodReceivedEvent;

        public event EventHandler<Response> ResponseEvent;

        public event EventHandler<CommunicationErrorEventArgs> CommunicationErrorEvent;

        /// <summary>
        /// The unobserved-task handler is a static event subscription, which is why Dispose removes
        /// it. The push handler is attached here so this instance sees
        /// "OnAuthenticationInformation" and "OnConnected" before any handler attached later.
        /// </summary>
        public RpcConnection(IGenericLocation location, ISession session)
        {
            LocationPrivate = location;
            Session = session;
            TaskScheduler.UnobservedTaskException += TaskSchedulerOnUnobservedTaskException;
            PushMethodReceivedEvent += RpcConnection_PushMethodReceivedEvent;
        }

        public Task SendAsync(Request request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // The identity continuation hands back the raw Response, exposed as a plain Task.
            return SendAsync(request, x => x);
        }

        [Obsolete("Use method Task SendAsync(Request) or Task<T> SendAsync<T>(Request, Func<Request, T>).")]
        public Task<T> SendAsync<T>(Request request)
        {
            // Returns the response itself when T is compatible with Response; otherwise its Json
            // is converted to T.
            return SendAsync(request, x => x is T t ? t : Deserialize<T>(x.Json));
        }

        public async Task<T> SendAsync<T>(Request request, Func<Response, T> continueWith)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (continueWith == null)
            {
                throw new ArgumentNullException(nameof(continueWith));
            }

            // Checked again after the response arrives, so disposing the connection during the
            // wait stops the continuation from running.
            CancellationToken.ThrowIfCancellationRequested();

            var tcs = new TaskCompletionSource<Response>();
            var responseTask = tcs.Task;

            try
            {
                // A failure to send is stored in the completion source, so it is rethrown from the
                // await of responseTask below rather than here.
                await SendAsync(request, tcs).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                tcs.SetException(e);
            }

            var response = await responseTask.ConfigureAwait(false);

            CancellationToken.ThrowIfCancellationRequested();

            // The caller's continuation runs on the thread pool and is skipped if the token is
            // cancelled before it starts.
            return await Task.Run(() => continueWith(response), CancellationToken).ConfigureAwait(false);
        }

        private async Task OpenAsync(CancellationToken token)
        {
            if (!IsConnected)
            {
                LogPerformance(PerformanceType.SocketConnecting, Stopwatch.GetTimestamp());
            }

            Log($"OPENING WEBSOCKET CONNECTION {GetHashCode()}");

            // A new container is taken from the location on every open and is given the current
            // session parameters and the log callback before it connects.
            SocketSessionContainer = LocationPrivate.GetWebSocketSessionContainer(Session);
            SocketSessionContainer.SessionSpecificWebsocketParameters = SessionSpecificWebsocketParameters;
            SocketSessionContainer.Log = Log;

            // RetryCountLimit + 1 attempts, each bounded by Timeout. If every attempt throws, the
            // AggregateException from RepeatAttempt leaves this method without reaching the
            // switch.
            var result = await RepeatAttempt(
                RetryCountLimit + 1,
                cancellationToken => SocketSessionContainer.OpenAsync(OnMessage, OnWebSocketSessionError, cancellationToken),
                token).ConfigureAwait(false);

            switch (result)
            {
                case WebSocketConnectionResults.Connected:
                    LogPerformance(PerformanceType.SocketConnected, Stopwatch.GetTimestamp());
                    Log($"WEBSOCKET IS CONNECTED {GetHashCode()}");
                    // Clearing the recorded errors lets SendWithoutRetry send again after errors
                    // from an earlier session.
                    _webSocketSessionExceptions.Clear();
                    break;

                case WebSocketConnectionResults.Failed:
                    // Set by an authentication push during this or an earlier session.
                    if (_mustAuthenticate)
                    {
                        throw new AuthenticationException("Authentication failed.");
                    }

                    throw new AggregateException(_webSocketSessionExceptions.ToArray());

                case WebSocketConnectionResults.Cancelled:
                    // Fails pending requests, then throws only if the connection's own token was
                    // cancelled; otherwise the method returns normally.
                    Close(new OperationCanceledException("RpcConnection \"Open\" cancelled."));
                    CancellationToken.ThrowIfCancellationRequested();
                    break;

                case WebSocketConnectionResults.Timeout:
                    var exception = new TimeoutException("RpcConnection \"Open\" timed out.");
                    Close(exception);
                    throw exception;

                default:
                    var defaultException = new Exception("RpcConnection \"Open\" failed for unknown reason.");
                    Close(defaultException);
                    throw defaultException;
            }
        }

        /// <summary>
        /// Replace swaps in fresh objects and collections instead of merging into existing ones;
        /// null members are skipped. Subclasses may override this.
        /// </summary>
        protected virtual JsonSerializer MakeInboundSerializer()
        {
            return new JsonSerializer
            {
                ObjectCreationHandling = ObjectCreationHandling.Replace,
                NullValueHandling = NullValueHandling.Ignore,
                MaxDepth = MaxJsonDepth
            };
        }

        protected virtual JsonSerializer MakeOutboundSerializer()
        {
            return new JsonSerializer
            {
                ObjectCreationHandling = ObjectCreationHandling.Replace,
                NullValueHandling = NullValueHandling.Ignore,
                MaxDepth = MaxJsonDepth
            };
        }

        /// <summary>
        /// Does nothing here; subclasses override it to record timing points named by
        /// PerformanceType.
        /// </summary>
        internal virtual void LogPerformance(PerformanceType performanceType, long timestamp,
            params object[] args)
        {
        }

        /// <summary>
        /// Builds the message string at once and passes it to the string overload.
        /// </summary>
        private void Log(Func<string> message)
        {
            Log(message.Invoke());
        }

        /// <summary>
        /// Does nothing here; every diagnostic line in this class passes through it, so an override
        /// receives the whole trace.
        /// </summary>
        protected virtual void Log(string message)
        {
        }

        public void Log(string source, string message)
        {
            // A null source is shown as "<anonymous source>".
            Log($"Source: '{source ?? "<anonymous source>"}', Message: {message}");
        }

        [SuppressMessage("ReSharper", "AssignNullToNotNullAttribute")]
        private async Task<WebSocketConnectionResults> RepeatAttempt(
            int maxAttempts, Func<CancellationToken, Task<WebSocketConnectionResults>> f,
            CancellationToken token)
        {
            var exceptions = new List<Exception>();

            // Attempts are numbered from 1 so the success log reports the real count, for example
            // "Success after 2 attempts" when only the first try failed.
            foreach (var attempt in Enumerable.Range(1, maxAttempts))
            {
                try
                {
                    var result = await WithTimeout(() => f(token), Timeout, token).ConfigureAwait(false);

                    if (attempt != 1)
                    {
                        Log($"### Success after {attempt} attempts ### {GetHashCode()}");
                    }

                    return result;
                }
                catch (AggregateException e)
                {
                    var innerExceptions = e.Flatten().InnerExceptions;

                    // A timeout found anywhere in the flattened exception ends the retries at
                    // once, the same as a direct TimeoutException.
                    if (innerExceptions.OfType<TimeoutException>().ToArray().Length > 0)
                    {
                        return WebSocketConnectionResults.Timeout;
                    }
                    else if (innerExceptions.Count == 1)
                    {
                        // A single inner exception is stored unwrapped so the failure log below
                        // shows its own message and stack.
                        exceptions.Add(innerExceptions.First());
                    }
                    else
                    {
                        exceptions.Add(e);
                    }
                }
                catch (TimeoutException)
                {
                    return WebSocketConnectionResults.Timeout;
                }
                catch (Exception e)
                {
                    exceptions.Add(e);
                }

                Log($"### Failed attempt {attempt} ### {GetHashCode()}");
                Log("### Failure message: " + exceptions.Last().Message);
                Log("### Failure stack: " + exceptions.Last().StackTrace);
            }

            // Reached only after every attempt has thrown something other than a timeout; it
            // carries one exception per attempt.
            throw new AggregateException(exceptions);
        }

        private static async Task<T> WithTimeout<T>(Func<Task<T>> func, int timeout, CancellationToken token)
        {
            // The delay is started before the work so both run from the same moment; if the delay
            // finishes first, the work is not cancelled, only abandoned.
            var timeoutTask = Task.Delay(timeout, token);
            var funcTask = func();

            await Task.WhenAny(funcTask, timeoutTask).ConfigureAwait(false);

            // Checking the timeout task rather than the result of WhenAny means that if both have
            // finished by now, the timeout wins.
            if (timeoutTask.IsCompleted)
            {
                throw new TimeoutException();
            }

            return await funcTask.ConfigureAwait(false);
        }

        private void OnConnectionClosing()
        {
            ConnectionClosingEvent?.Invoke(this, null);
        }

        private void Close(Exception e)
        {
            // Monitor locks are reentrant, so a ConnectionClosingEvent handler on the same thread
            // could get back in through the lock; the flag makes such a nested call return at
            // once.
            if (_closing)
            {
                return;
            }

            lock (_closeLock)
            {
                // Closing an instance that never connected, or that is already closed, does
                // nothing.
                if (!IsConnected)
                {
                    return;
                }

                _closing = true;

                // Pending callers are faulted with the closing exception before listeners hear of
                // the close and before the socket is shut.
                ClearPendingRequests(e);
                OnConnectionClosing();

                SocketSessionContainer.Close();

                _closing = false;
            }
        }

        private void TaskSchedulerOnUnobservedTaskException(object sender,
            UnobservedTaskExceptionEventArgs eventArgs)
        {
            // Marks each unobserved task exception as handled, so none of them is rethrown, and
            // logs only its type.
            eventArgs.SetObserved();
            eventArgs.Exception.Handle(ex =>
            {
                Log(() =>
                    string.Format(CultureInfo.InvariantCulture, "Exception type: {0}", ex.GetType()));
                return true;
            });
        }

        internal async Task SendAsync(Request request, TaskCompletionSource<Response> tcs)
        {
            CancellationToken.ThrowIfCancellationRequested();

            // Opens the socket only when it is not already connected; an open failure is thrown
            // from here and is not retried by the loop below.
            await EnsureConnectionIsOpen().ConfigureAwait(false);

            Exception connectionException = null;
            var attempt = 0;

            // Attempts run from 0 to RetryCountLimit, so the default of 3 gives 4 tries with a 50
            // ms pause after each failed one. Only exceptions thrown directly by SendWithoutRetry
            // cause a retry; failures it reports through tcs do not.
            while (attempt <= RetryCountLimit)
            {
                if (attempt != 0)
                {
                    Log($"SEND: --- Attempt {attempt}");
                }

                try
                {
                    SendWithoutRetry(request, tcs);
                    return;
                }
                catch (Exception e)
                {
                    connectionException = e;
                }

                Log($"### Failed attempt {attempt + 1} ### {GetHashCode()}");
                Log("### Failure message: " + connectionException.Message);
                Log("### Failure stack: " + connectionException.StackTrace);

                await Task.Delay(50, CancellationToken).ConfigureAwait(false);
                attempt++;
            }

            // If RetryCountLimit is negative the loop never runs, so no exception is recorded and
            // this returns without completing tcs.
            if (connectionException == null)
            {
                return;
            }

            // For an AggregateException the distinct inner messages are listed, each on its own
            // line indented by two spaces; otherwise the single message is used.
            var message = $"Connection failed after {RetryCountLimit + 1} attempts. Error message:" +
                          $"{Environment.NewLine}  {((connectionException is AggregateException aggregateException) ? string.Join(Environment.NewLine + "  ", aggregateException.Flatten().InnerExceptions.Select(e => e.Message).Distinct()) : connectionException.Message)}";

            var exception = new CommunicationErrorException(message, connectionException);

            // TrySetException leaves tcs unchanged if it is already complete, and the same error
            // is then recorded as a session error, which closes the connection.
            tcs.TrySetException(exception);
            OnWebSocketSessionError(exception);
        }

        internal void SendWithoutRetry(Request request, TaskCompletionSource<Response> tcs)
        {
            var id = request.Id;
            // Serialized once in compact form for sending; the indented second serialization below
            // is used only for the log.
            var message = Serialize(request);

            Log(string.Format(CultureInfo.InvariantCulture, "SEND: --- {2} [{0}]{3}{1}", id,
                Serialize(request, Formatting.Indented), GetHashCode(), Environment.NewLine));

            LogPerformance(PerformanceType.MessageSent, Stopwatch.GetTimestamp(), id, message.Length, message);

            // Any recorded session error blocks sending until a successful open clears the stack.
            // The request is then failed before it is registered, so there is nothing to remove.
            if (!IsConnected || _webSocketSessionExceptions.Any())
            {
                var ex = _webSocketSessionExceptions.Any()
                    ? new AggregateException(_webSocketSessionExceptions)
                    : new Exception("Connection lost.");

                OnSendAsyncException(tcs, ex);
                return;
            }

            // If the id is already pending, TryAdd keeps the earlier entry, and this tcs is
            // reachable only through _sentRequests.
            _callbacks.TryAdd(id, tcs);
            _sentRequests.TryAdd(tcs, request);

            // A transport failure unregisters the id so a late reply is treated as a push message,
            // then faults the caller.
            SocketSessionContainer.SendMessage(message, exception =>
            {
                _callbacks.TryRemove(id, out _);
                OnSendAsyncException(tcs, exception);
            });
        }

        private async Task EnsureConnectionIsOpen()
        {
            if (!IsConnected)
            {
                await OpenAsync(CancellationToken).ConfigureAwait(false);
            }
        }

        internal static JObject ParseJObject(string message)
        {
            return JsonConvert.DeserializeObject<JObject>(message, SerializerSettings);
        }

        /// <summary>
        /// Called by the session container for each incoming text message.
        /// </summary>
        private void OnMessage(string message)
        {
            TaskCompletionSource<Response> taskCompletionSource = null;

            try
            {
                var timestamp = Stopwatch.GetTimestamp();
                // Parsing uses the shared SerializerSettings, so nesting deeper than MaxJsonDepth
                // throws and is reported as malformed JSON below.
                var response = new Response(ParseJObject(message));
                var id = response.Id;

                LogPerformance(PerformanceType.MessageReceived, timestamp, id, message.Length, message);

                Log(string.Format(CultureInfo.InvariantCulture, "RECEIVE: --- {2} [{0}]{3}{1}", id,
                    response.Json.ToString(Formatting.Indented), GetHashCode(), Environment.NewLine));

                // ResponseEvent is raised for every parsed message, replies and pushes alike,
                // before it is routed.
                OnResponse(response);

                // Removing the entry first means a second message with the same id is treated as a
                // push message.
                if (_callbacks.TryRemove(id, out taskCompletionSource))
                {
                    HandleResponse(taskCompletionSource, response);
                }
                else
                {
                    HandlePushResponse(response);
                }
            }
            catch (AuthenticationException e)
            {
                // An authentication failure from parsing or handling is reported as a session
                // error, which also closes the connection.
                Log(string.Format(CultureInfo.InvariantCulture,
                    "RECEIVE: --- {1} [AUTHENTICATION FAILED: {2}]{3}{0}", message, GetHashCode(), e.Message,
                    Environment.NewLine));

                OnWebSocketSessionError(e);
            }
            catch (Exception e)
            {
                Log(string.Format(CultureInfo.InvariantCulture, "RECEIVE: --- {1} [MALFORMED JSON: {2}]{3}{0}", message,
                    GetHashCode(), e.Message, Environment.NewLine));

                OnWebSocketSessionError(e);
            }
            finally
            {
                // The reply is matched, so its _sentRequests entry is removed whether or not
                // handling succeeded.
                if (taskCompletionSource != null)
                {
                    _sentRequests.TryRemove(taskCompletionSource, out _);
                }
            }
        }

        private void HandleResponse(TaskCompletionSource<Response> taskCompletionSource, Response response)
        {
            if (response.IsError)
            {
                if (!ExpectingError)
                {
                    // The "error" member is converted with the inbound serializer; the
                    // MethodInvocationException overload also drops the request from
                    // _sentRequests.
                    var error = response.Value<MethodInvocationException.Error>("error", Deserialize<MethodInvocationException.Error>);
                    OnSendAsyncException(taskCompletionSource, CreateMethodInvocationException(error));
                    return;
                }

                ExpectingError = false;
            }

            // The caller is faulted with cancellation; the queued SetResult below then finds the
            // task already complete, and its exception is caught.
            if (CancellationToken.IsCancellationRequested)
            {
                OnSendAsyncException(taskCompletionSource, new OperationCanceledException(CancellationToken));
            }

            // Completing on a pool thread keeps the caller's continuation, which a default
            // TaskCompletionSource may run inline, off the thread that delivered the message.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    taskCompletionSource.SetResult(response);
                }
                catch (Exception e)
                {
                    OnSendAsyncException(taskCompletionSource, e);
                }
            });
        }

        /// <summary>
        /// Subclasses may override this to return a more specific exception for a given error
        /// payload.
        /// </summary>
        internal virtual MethodInvocationException CreateMethodInvocationException(MethodInvocationException.Error error)
        {
            return new MethodInvocationException(error.Message, error);
        }

        private void RpcConnection_PushMethodReceivedEvent(object sender, PushMethodReceivedEventArgs pushMethodArgs)
        {
            // Only these two push methods change state here; all others are left to external
            // subscribers.
            switch (pushMethodArgs.Method)
            {
                case "OnAuthenticationInformation":
                    OnAuthenticationInfo(pushMethodArgs.Params);
                    break;
                case "OnConnected":
                    OnConnected(pushMethodArgs.Params);
                    break;
            }
        }

        private void OnConnected(JToken parameters)
        {
            // A missing "qSessionState" gives null, which falls through to Undefined, as does any
            // value other than the two listed.
            switch (parameters["qSessionState"]?.Value<string>())
            {
                case "SESSION_ATTACHED":
                    ConnectionState = ConnectionState.Attached;
                    break;
                case "SESSION_CREATED":
                    ConnectionState = ConnectionState.Created;
                    break;
                default:
                    ConnectionState = ConnectionState.Undefined;
                    break;
            }
        }

        /// <summary>
        /// StringEnumConverter writes these members as the lowercase EnumMember values, for example
        /// "warning".
        /// </summary>
        [DataContract(Name = "severity")]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        internal enum ClientNotificationSeverity
        {
            [EnumMember(Value = "notice")]
            Notice,

            [EnumMember(Value = "warning")]
            Warning,

            [EnumMember(Value = "fatal")]
            Fatal,
        }

        /// <summary>
        /// Shape of the params object of a client notification: severity, a timestamp kept as a
        /// string, and the message text.
        /// </summary>
        private class ClientMessageParams
        {
            [JsonProperty("severity")]
            public ClientNotificationSeverity Severity { get; set; }

            [JsonProperty("timestamp")]
            public string Timestamp { get; set; }

            [JsonProperty("message")]
            public string Message { get; set; }
        }

        [DataContract(Name = "method")]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        private enum ClientMessageMethod
        {
            /// <summary>
            /// Has no EnumMember value, so it serializes under its own name and is the default
            /// value of the enum.
            /// </summary>
            None,

            [EnumMember(Value = "OnLicenseAccessDenied")]
            LicenseAccessDenied,

            [EnumMember(Value = "OnLicenseAccessDeniedPendingUserSync")]
            LicenseAccessDeniedPendingUserSync,

            [EnumMember(Value = "OnSessionClosed")]
            SessionClosed,

            [EnumMember(Value = "OnSessionLoggedOut")]
            SessionLoggedOut,

            [EnumMember(Value = "OnSessionTimedOut")]
            SessionTimedOut,

            [EnumMember(Value = "OnEngineWebsocketFailed")]
            EngineWebsocketFailed,

            [EnumMember(Value = "OnNoEngineAvailable")]
            NoEngineAvailable,

            [EnumMember(Value = "OnUnknownUser")]
            UnknownUser,

            [EnumMember(Value = "OnNoAvailableAccessType")]
            NoAvailableAccessType,

            [EnumMember(Value = "OnLicenseNotAvailable")]
            LicenseNotAvailable,

            [EnumMember(Value = "OnNoAvailableAccessTypePendingUserSync")]
            NoAvailableAccessTypePendingUserSync,

            [EnumMember(Value = "OnMaxParallelSessionsExceeded")]
            MaxParallelSessionsExceeded,

            [EnumMember(Value = "OnExcessAssignment")]
            ExcessAssignment,

            [EnumMember(Value = "OnAuthenticationInformation")]
            AuthenticationInformation,

            [EnumMember(Value = "OnRepositoryWebsocketFailed")]
            RepositoryWebsocketFailed,

            [EnumMember(Value = "OnNoRepositoryAvailable")]
            NoRepositoryAvailable,

            [EnumMember(Value = "OnDataPrepServiceWebsocketFailed")]
            DataPrepServiceWebsocketFailed,

            [EnumMember(Value = "OnNoDataPrepServiceAvailable")]
            NoDataPrepServiceAvailable,

            [EnumMember(Value = "OnNoPrintingServiceAvailable")]
            NoPrintingServiceAvailable
        }

        private void HandlePushResponse(Response response)
        {
            // A push answers no request, so it is logged with the UnknownRequest id of -2.
            LogPerformance(PerformanceType.MessageReceived, Stopwatch.GetTimestamp(), UnknownRequest, response.ToString().Length, response.ToString());

            Log("### PUSH MESSAGE RECEIVED ###");

            // Messages that carry a "method" member raise PushMethodReceivedEvent first;
            // PushMessageEvent follows for every push.
            if (response.Keys.Contains("method"))
            {
                OnPushMethodReceivedEvent(new PushMethodReceivedEventArgs(response));
            }

            PushMessageEvent?.Invoke(this, new PushMessageEventArgs(response));
        }

        private void OnAuthenticationInfo(JToken parameters)
        {
            var authInfo = (JObject)parameters;
            // Re-read on every authentication push, so a later push with false clears it again.
            _mustAuthenticate = (bool)authInfo?["mustAuthenticate"];

            if (_mustAuthenticate)
            {
                // Recording the error closes the connection; a later open that then fails throws
                // AuthenticationException because the flag is set.
                OnWebSocketSessionError(new AuthenticationException("Authentication required"));
            }
        }

        private void OnPushMethodReceivedEvent(PushMethodReceivedEventArgs pushMethodEventArgs)
        {
            PushMethodReceivedEvent?.Invoke(this, pushMethodEventArgs);
        }

        private void OnResponse(Response response)
        {
            ResponseEvent?.Invoke(this, response);
        }

        private void OnCommunicationError(CommunicationErrorEventArgs args)
        {
            Log(string.Format(CultureInfo.InvariantCulture, "### WebSocket Communication Error: {0} ### {1}",
                args.Exception.Message, GetHashCode()));

            // An exception that was created but never thrown has no stack trace, so the second log
            // line is written only when there is one.
            if (args.Exception.StackTrace != null)
            {
                Log(string.Format(CultureInfo.InvariantCulture, "### WebSocket Stack Trace: {0}{1}{2}", GetHashCode(),
                    Environment.NewLine,
                    args.Exception.StackTrace));
            }

            CommunicationErrorEvent?.Invoke(this, args);
        }

        /// <summary>
        /// Passed to the session container as its error callback. Listeners are told first, then
        /// the error is recorded to block sends, then the connection is closed.
        /// </summary>
        internal void OnWebSocketSessionError(Exception exception)
        {
            OnCommunicationError(new CommunicationErrorEventArgs(exception));
            _webSocketSessionExceptions.Push(exception);
            Close(exception);
        }

        /// <summary>
        /// The typed overload also drops the request from _sentRequests; the untyped one only
        /// faults the task.
        /// </summary>
        private void OnSendAsyncException(TaskCompletionSource<Response> taskCompletionSource, MethodInvocationException exception)
        {
            _sentRequests.TryRemove(taskCompletionSource, out _);
            OnSendAsyncException(taskCompletionSource, (Exception)exception);
        }

        private static void OnSendAsyncException(TaskCompletionSource<Response> taskCompletionSource, Exception exception)
        {
            // TrySetException does nothing if the task is already complete, so a reply that races
            // a failure does not throw here.
            taskCompletionSource.TrySetException(exception);
        }

        internal string Serialize(Request request, Formatting formatting = Formatting.None)
        {
            // Only request.Call is written, not the whole Request object.
            return Serialize(request.Call).ToString(formatting);
        }

        internal JToken Serialize(object value)
        {
            return JToken.FromObject(value, OutboundSerializer);
        }

        /// <summary>
        /// Returns default(T) for a null token; a conversion failure is thrown to the caller.
        /// </summary>
        public virtual T Deserialize<T>(JToken token)
        {
            if (token == null)
            {
                return default;
            }

            // Conversion uses the lazily built inbound serializer, so its depth limit and null
            // handling apply.
            var type = typeof(T);
            return (T)token.ToObject(type, InboundSerializer);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // The flag makes a repeated Dispose do nothing.
            if (!_disposed)
            {
                _disposed = true;

                if (disposing)
                {
                    Log(string.Format(CultureInfo.InvariantCulture, "### Disposing ### {0}", GetHashCode()));

                    // The token is cancelled before Close so that SendAsync calls still running
                    // fail with cancellation, while pending requests are faulted with
                    // ObjectDisposedException.
                    _tokenSource.Cancel();
                    _tokenSource.Dispose();

                    Close(new ObjectDisposedException(GetType().FullName));

                    // Removes the static event subscription added in the constructor.
                    TaskScheduler.UnobservedTaskException -= TaskSchedulerOnUnobservedTaskException;
                }
            }
        }

        private void ClearPendingRequests(Exception exception)
        {
            // The keys are copied first so faulting the tasks does not enumerate the live
            // dictionary; both maps are then emptied, so late replies are treated as push
            // messages.
            _sentRequests.Keys
                .ToList()
                .ForEach(k => k.TrySetException(exception));

            _sentRequests.Clear();
            _callbacks.Clear();
        }

        /// <summary>
        /// Id given to LogPerformance for push messages, which answer no request.
        /// </summary>
        private const int UnknownRequest = -2;

        // ReSharper disable IdentifierTypo
        internal enum PerformanceType
        {
            SocketConnecting,

            SocketConnected,

            SocketClosed,

            MessageReceived,

            MessageSent
        }
         // ReSharper restore IdentifierTypo
    }
}
