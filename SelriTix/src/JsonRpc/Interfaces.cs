/*
 * Declares the contracts shared by locations, sessions and RPC connections. It also declares the
 * enums for login mode, engine session state and WebSocket connect outcome, and a holder for cloud
 * session credentials. A location gives the WebSocket Uri and session container for a given
 * session. An RPC connection sends requests and can map each response through a continuation.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using SelriTix.JsonRpc.WebSocket;

namespace SelriTix.JsonRpc
{
    /// <summary>
    /// QcsLocation fills these from an app path and a session token's Token and Ttl.
    /// </summary>
    public interface ISession
    {
        string ApplicationPath { get; set; }
        string SessionToken { get; set; }
        int Ttl { get; set; }
    }

    /// <summary>
    /// Members common to both location kinds: the target Uri, the ping switch, user cookies,
    /// headers and URL parameters, the proxy and the user agent.
    /// </summary>
    public interface IGenericLocation
    {
        Uri ServerUri { get; set; }
        bool EnablePing { get; set; }
        string SessionCookie { get; }
        Dictionary<string, string> CustomUserCookies { get; set; }
        Dictionary<string, string> CustomUserHeaders { get; }
        Dictionary<string, string> CustomUserUrlParameters { get; }
        IWebProxy WebSocketProxy { get; set; }
        string CustomUserAgent { get; set; }
        Uri GetWebsocketUri(ISession session, string wsParameters);
        IWebSocketSessionContainer GetWebSocketSessionContainer(ISession session);
    }

    public interface ILocation : IGenericLocation
    {
        string VirtualProxyPath { get; set; }
        void AsDirectConnection(string userDirectory, string userId, X509Certificate2Collection certificateCollection, bool certificateValidation = true);
        void AsDirectConnection(string userDirectory, string userId, X509Certificate2Collection certificateCollection, int enginePort, bool certificateValidation = true);
        void AsDirectConnectionToPersonalEdition();
        void AsDirectConnectionToPersonalEdition(int enginePort);
        void AsAnonymousUserViaProxy(bool certificateValidation = true);
        void AsExistingSessionViaProxy(string sessionId, string cookieHeaderName, bool certificateValidation = true);
        void AsTicketViaProxy(string ticket, bool certificateValidation = true);
        void AsNtlmUserViaProxy(NetworkCredential loginCredentials = null, bool certificateValidation = true);
        void AsJwtViaProxy(string key, bool certificateValidation = true);
        void AsStaticHeaderUserViaProxy(string headerUserId, string headerAuthenticationHeaderName, bool certificateValidation = true);
    }

    public interface IQcsLocation : IGenericLocation
    {
        QcsSessionInfo SessionInfo { get; }
        void AsApiKey(string apiKey);
        void AsJwt(string jwt);
        void AsExistingSession(string easSid, string easSidSig, string sessionToken);
        /// <summary>
        /// QcsSessionInfo.FromJson turns a JObject with easSid, easSidSig and sessionToken into
        /// this form.
        /// </summary>
        void AsExistingSession(QcsSessionInfo sessionInfo);
        void AsExistingSession(JObject sessionInfo);
    }

    public interface IRpcConnection
    {
        Uri ServerUri { get; }
        ConnectionState ConnectionState { get; }
        CancellationToken CancellationToken { get; }
        Task SendAsync(Request request);
        /// <summary>
        /// The task yields whatever continueWith returns. PropertyContainer's continuation both
        /// reads the result and updates its cache.
        /// </summary>
        Task<T> SendAsync<T>(Request request, Func<Response, T> continueWith);
    }

    /// <summary>
    /// The login modes. WebSocketSession.ConfigureConnection sets the upgrade headers per mode.
    /// </summary>
    public enum ConnectionType
    {
        /// <summary>
        /// This is the first member, so it is also the default(ConnectionType) value.
        /// </summary>
        NtlmUserViaProxy,
        AnonymousUserViaProxy,
        ExistingSessionViaProxy,
        TicketViaProxy,
        StaticHeaderUserViaProxy,
        JwtUserViaProxy,
        DirectConnection,
        DirectConnectionToDesktop,
        ApiKeyUserViaQcs,
        JwtUserViaQcs,
        ExistingSessionViaQcs
    }

    /// <summary>
    /// Set from the qSessionState of the engine's OnConnected push.
    /// </summary>
    public enum ConnectionState
    {
        /// <summary>
        /// The zero value, held until a state is set.
        /// </summary>
        Undefined,
        Created,
        Attached
    }

    /// <summary>
    /// Outcome of one WebSocket connect attempt, which tells cancellation apart from a timeout.
    /// </summary>
    public enum WebSocketConnectionResults
    {
        Connected,
        Failed,
        Cancelled,
        Timeout
    }

    /// <summary>
    /// The cloud session cookies and the CSRF token.
    /// </summary>
    public class QcsSessionInfo
    {
        public string EasSid { get; }
        public string EasSidSig { get; }
        public string SessionToken { get; }

        public QcsSessionInfo(string easSid, string easSidSig, string sessionToken)
        {
            EasSid = easSid;
            EasSidSig = easSidSig;
            SessionToken = sessionToken;
        }

        /// <summary>
        /// Reads {"easSid":..,"easSidSig":..,"sessionToken":..}.
        /// </summary>
        public static QcsSessionInfo FromJson(JObject json)
        {
            // A missing key leaves that value null, since no key is checked for presence.
            return new QcsSessionInfo(json.Value<string>("easSid"), json.Value<string>("easSidSig"), json.Value<string>("sessionToken"));
        }
    }
}
