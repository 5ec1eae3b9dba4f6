using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using SelriTix.JsonRpc.WebSocket;

namespace SelriTix.JsonRpc
{
    public interface IWebSocketFactory
    {
        IWebSocketSession GetWebSocketSession(Uri uri, string sessionToken, ConnectionSettings connectionSettings);
    }

    public interface IWebSocketSessionContainer
    {
        Dictionary<string, string> SessionSpecificWebsocketParameters { get; set; }
        Action<string> Log { get; set; }
        bool IsConnected { get; }
        Task<WebSocketConnectionResults> OpenAsync(Action<string> onMessage, Action<Exception> onError, CancellationToken token);
        void SendMessage(string message, Action<Exception> onError);
        void Close();
    }
}

namespace SelriTix.JsonRpc.WebSocket
{
    public interface IWebSocketSession : IDisposable
    {
        void SetHeader(string headerName, string headerValue);
        void SetCertificates(X509Certificate2Collection certificates);
        Task Open(ConnectionSettings connectionSettings, Action<string> log, CancellationToken token);
        void SetupSubscription(Action<string> onMessage, Action<Exception> onError, Action onClose, CancellationToken token);
        void SendAsync(string message, Action<Exception> onError = null);
        Task Close();
    }

    /// <summary>
    /// Close codes of the WebSocket, as the server sends them.
    /// </summary>
    public enum GarvovexWebSocketClosedStatus
    {
        /// <summary>
        /// The numbers equal WebSocketCloseStatus values, so the cast in ReceiveLoop keeps the
        /// code. A code with no member here keeps its number.
        /// </summary>
        NormalClosure = 1000,
        EndpointUnavailable = 1001,
        ProtocolError = 1002,
        InvalidMessageType = 1003,
        Empty = 1005,
        InvalidPayloadData = 1007,
        PolicyViolation = 1008,
        MessageTooBig = 1009,
        MandatoryExtension = 1010,
        InternalServerError = 1011
    }

    /// <summary>
    /// The server closed the WebSocket with a status other than a normal closure.
    /// </summary>
    [Serializable]
    public class WebSocketClosedException : Exception
    {
        /// <summary>
        /// Null when the server closed without giving a status.
        /// </summary>
        public GarvovexWebSocketClosedStatus? WebSocketClosedStatus { get; }

        public WebSocketClosedException(GarvovexWebSocketClosedStatus? status, string reason)
            : base($"WebSocket closed by the server: {status} {reason}")
        {
            WebSocketClosedStatus = status;
        }
    }

    /// <summary>
    /// What the engine's OnAuthenticationInformation push says.
    /// </summary>
    public class OnAuthenticationInfo
    {
        public bool MustAuthenticate { get; }
        public JToken LoginUri { get; }
        public JToken LogoutUri { get; }

        public OnAuthenticationInfo(bool mustAuthenticate, JToken loginUri, JToken logoutUri)
        {
            MustAuthenticate = mustAuthenticate;
            LoginUri = loginUri;
            LogoutUri = logoutUri;
        }
    }

    /// <summary>
    /// The transport over System.Net.WebSockets.ClientWebSocket. The request goes to
    /// connectionSettings.BaseUri's host and port with WebSocketPath and WebSocketQuery, http and
    /// ws giving ws, https and wss giving wss.
    /// </summary>
    internal class SystemNetWebSocketSession : WebSocketSession
    {
        private ClientWebSocket _socket;
        private readonly SemaphoreSlim _sendLock = new SemaphoreSlim(1, 1);
        private CancellationTokenSource _receiveCancellation;
        private volatile bool _closing;

        internal static Uri MakeUri(ConnectionSettings connectionSettings)
        {
            var baseUri = connectionSettings.BaseUri;
            // Only https and wss count as secure, so anything else, such as http, gives ws. The
            // base Uri's own path and query are dropped.
            var secure = baseUri.Scheme == "https" || baseUri.Scheme == "wss";
            var builder = new UriBuilder(secure ? "wss" : "ws", baseUri.Host, baseUri.Port, connectionSettings.WebSocketPath);
            if (!string.IsNullOrEmpty(connectionSettings.WebSocketQuery))
                builder.Query = connectionSettings.WebSocketQuery.TrimStart('?');
            return builder.Uri;
        }

        public override async Task Open(ConnectionSettings connectionSettings, Action<string> log, CancellationToken token)
        {
            // This runs first because it fills WebSocketHeaders, which are copied onto the options
            // below.
            ConfigureConnection(connectionSettings);

            // ClientWebSocket options can only be set before ConnectAsync, so all of them are set
            // here.
            _socket = new ClientWebSocket();
            var options = _socket.Options;
            foreach (var header in WebSocketHeaders)
                options.SetRequestHeader(header.Key, header.Value);
            options.Cookies = connectionSettings.Cookies;
            if (Certificates?.Count > 0)
                options.ClientCertificates = Certificates;
            if (!connectionSettings.CertificateValidation)
                options.RemoteCertificateValidationCallback = (sender, certificate, chain, errors) => true;
            if (connectionSettings.WebSocketProxy != null)
                options.Proxy = connectionSettings.WebSocketProxy;
            if (connectionSettings.ConnectionType == ConnectionType.NtlmUserViaProxy)
            {
                if (connectionSettings.LoginCredentials != null)
                    options.Credentials = connectionSettings.LoginCredentials;
                else
                    options.UseDefaultCredentials = true;
            }

            var uri = MakeUri(connectionSettings);
            log?.Invoke("CONNECTING TO " + uri);
            await _socket.ConnectAsync(uri, token).ConfigureAwait(false);
        }

        public override void SetupSubscription(Action<string> onMessage, Action<Exception> onError, Action onClose, CancellationToken token)
        {
            // The link lets the receive loop end either through the caller's token or through
            // Dispose.
            _receiveCancellation = CancellationTokenSource.CreateLinkedTokenSource(token);
            var cancellation = _receiveCancellation.Token;
            // Nothing awaits this loop. Its failures reach the caller only through onError.
            _ = Task.Run(() => ReceiveLoop(onMessage, onError, onClose, cancellation));
        }

        /// <summary>
        /// Joins the frames of each text message and hands it on. A close from the server or a
        /// failure is reported through onError, then onClose; a close of our own is not.
        /// </summary>
        private async Task ReceiveLoop(Action<string> onMessage, Action<Exception> onError, Action onClose, CancellationToken token)
        {
            // Each read takes at most 64 KiB. Longer messages arrive over several reads and are
            // joined in message.
            var buffer = new byte[64 * 1024];
            var message = new List<byte>();
            Exception failure = null;
            try
            {
                while (!token.IsCancellationRequested)
                {
                    var result = await _socket.ReceiveAsync(new ArraySegment<byte>(buffer), token).ConfigureAwait(false);
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        // A close from the server ends the loop and is reported as a failure. A
                        // missing status casts to null.
                        failure = new WebSocketClosedException((GarvovexWebSocketClosedStatus?)result.CloseStatus, result.CloseStatusDescription);
                        break;
                    }

                    // The bytes are gathered before decoding, so a UTF-8 character split between
                    // two reads still decodes whole.
                    message.AddRange(new ArraySegment<byte>(buffer, 0, result.Count));
                    if (!result.EndOfMessage)
                        continue;

                    // Handed on off this loop, so a handler that waits for another response
                    // (e.g. a Changed handler reading Properties) does not stop the reading.
                    var text = Encoding.UTF8.GetString(message.ToArray());
                    message.Clear();
                    // Each message runs on its own pool task, so handlers may run at the same time
                    // and finish out of order.
                    _ = Task.Run(() => onMessage?.Invoke(text));
                }
            }
            catch (Exception e)
            {
                failure = e;
            }

            // A close or cancel from our own side stays silent, so IsConnected is cleared by
            // WebSocketSessionContainer.Close rather than by onClose.
            if (_closing || token.IsCancellationRequested)
                return;
            if (failure != null)
                onError?.Invoke(failure);
            onClose?.Invoke();
        }

        public override void SendAsync(string message, Action<Exception> onError = null)
        {
            // The socket is captured at call time, so the message goes to the socket that was
            // current then.
            var socket = _socket;
            _ = Task.Run(async () =>
            {
                // ClientWebSocket allows only one send in flight. The semaphore keeps sends one at
                // a time, but queued sends are not kept in call order.
                await _sendLock.WaitAsync().ConfigureAwait(false);
                try
                {
                    var bytes = Encoding.UTF8.GetBytes(message);
                    // Each message goes as a single whole frame, and the send cannot be cancelled.
                    await socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    onError?.Invoke(e);
                }
                finally
                {
                    _sendLock.Release();
                }
            });
        }

        public override async Task Close()
        {
            var socket = _socket;
            // The flag is set before the null check, so the receive loop treats anything that
            // follows as our own close.
            _closing = true;
            if (socket == null)
                return;
            try
            {
                // A close frame may only be sent in these states. CloseOutputAsync does not wait
                // for the server's reply.
                if (socket.State == WebSocketState.Open || socket.State == WebSocketState.CloseReceived)
                {
                    // Gives the close at most 5 seconds.
                    using (var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(5)))
                        await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, string.Empty, timeout.Token).ConfigureAwait(false);
                }
            }
            catch (Exception)
            {
                // The socket is gone either way; it is aborted in Dispose.
            }
        }

        public override void Dispose()
        {
            // The receive loop is cancelled before the abort, so the loop ends silently instead of
            // reporting a failure.
            _receiveCancellation?.Cancel();
            _receiveCancellation?.Dispose();
            _socket?.Abort();
            _socket?.Dispose();
        }
    }

    /// <summary>
    /// Holds the one WebSocket session of an RpcConnection: builds its Uri from the location and
    /// the session, opens it and passes its messages on.
    /// </summary>
    internal class WebSocketSessionContainer : IWebSocketSessionContainer
    {
        private readonly GenericLocation _location;
        private readonly ISession _session;
        private readonly ConnectionSettings _connectionSettings;
        private IWebSocketSession _webSocketSession;
        private volatile bool _isConnected;

        public Dictionary<string, string> SessionSpecificWebsocketParameters { get; set; }

        public Action<string> Log { get; set; }

        public bool IsConnected => _isConnected;

        public WebSocketSessionContainer(GenericLocation location, ISession session, ConnectionSettings connectionSettings)
        {
            _location = location;
            _session = session;
            _connectionSettings = connectionSettings;
        }

        public async Task<WebSocketConnectionResults> OpenAsync(Action<string> onMessage, Action<Exception> onError, CancellationToken token)
        {
            // Example: {a:1, b:2} gives "a=1&b=2". Keys and values are joined as they are. A null
            // dictionary gives null.
            var wsParameters = SessionSpecificWebsocketParameters == null
                ? null
                : string.Join("&", SessionSpecificWebsocketParameters.Select(p => p.Key + "=" + p.Value));
            var uri = _location.GetWebsocketUri(_session, wsParameters);

            // Reopening replaces any earlier session, and the old one is disposed first.
            _webSocketSession?.Dispose();
            _webSocketSession = RpcConnection.WebSocketFactory.GetWebSocketSession(uri, _session.SessionToken, _connectionSettings);
            // MakeUri reads this query when the session opens.
            _connectionSettings.WebSocketQuery = uri.Query;

            try
            {
                await _webSocketSession.Open(_connectionSettings, Log, token).ConfigureAwait(false);
            }
            catch (OperationCanceledException) when (token.IsCancellationRequested)
            {
                return WebSocketConnectionResults.Cancelled;
            }

            // This is set before the subscription starts, so an immediate close from the receive
            // loop is not overwritten afterwards.
            _isConnected = true;
            _webSocketSession.SetupSubscription(onMessage, onError, () => _isConnected = false, token);
            return WebSocketConnectionResults.Connected;
        }

        public void SendMessage(string message, Action<Exception> onError)
        {
            _webSocketSession.SendAsync(message, onError);
        }

        public void Close()
        {
            // The flag is cleared at once, before the close has finished.
            _isConnected = false;
            var webSocketSession = _webSocketSession;
            if (webSocketSession == null)
                return;
            // Dispose runs after the close task ends, whether or not the close succeeded. Close
            // itself does not wait for this.
            webSocketSession.Close().ContinueWith(_ => webSocketSession.Dispose());
        }
    }
}
