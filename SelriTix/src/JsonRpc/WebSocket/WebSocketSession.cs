/*
 * Keeps the transport-independent part of a WebSocket session: a header map and client
 * certificates that concrete sessions use when opening a connection. ConfigureConnection fills the
 * map from ConnectionSettings in three steps: custom headers first, then authentication headers
 * chosen by connection type, then a combined user-agent. Because later writes replace earlier
 * ones, a custom header keyed exactly user-agent is overwritten. Subclasses supply opening,
 * sending, subscribing, closing and disposal. GetAuthenticationInfo reads an incoming engine
 * message and throws if the message is not a method call.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.WebSockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using SelriTix.JsonRpc.WebSocket;

namespace SelriTix.JsonRpc.WebSocket
{
    internal abstract class WebSocketSession : IWebSocketSession
    {
        /// <summary>
        /// Uses the default case-sensitive comparer, so setting a name already present replaces its
        /// value.
        /// </summary>
        protected readonly Dictionary<string,string> WebSocketHeaders = new Dictionary<string,string>();
        /// <summary>
        /// Stays null until SetCertificates runs, which ConfigureConnection does only for
        /// DirectConnection.
        /// </summary>
        protected X509Certificate2Collection Certificates { get; private set; } = null!;




        public void SetHeader(string headerName, string headerValue)
        {
            WebSocketHeaders[headerName] = headerValue;
        }

        public void SetCertificates(X509Certificate2Collection certificates)
        {
            // Builds a new collection from the given certificates rather than keeping the caller's
            // collection object.
            Certificates = new X509Certificate2Collection(certificates);
        }



        protected void ConfigureConnection(ConnectionSettings connectionSettings)
        {
            foreach (var customHeader in connectionSettings.CustomUserHeaders)
            {
                SetHeader(customHeader.Key, customHeader.Value);
            }

            // Parts are joined with spaces at the end; a custom agent "MyApp" with
            // NtlmUserViaProxy gives "MyApp", then the default agent, then "Windows".
            var userAgents = new List<string>();
            if (!string.IsNullOrWhiteSpace(connectionSettings.CustomUserAgent))
            {
                userAgents.Add(connectionSettings.CustomUserAgent);
            }
            userAgents.Add(ConnectionSettings.CreateUserAgent());

            switch (connectionSettings.ConnectionType)
            {
                case ConnectionType.AnonymousUserViaProxy:
                case ConnectionType.ExistingSessionViaProxy:
                case ConnectionType.TicketViaProxy:
                case ConnectionType.DirectConnectionToDesktop:
                case ConnectionType.JwtUserViaQcs:
                case ConnectionType.ExistingSessionViaQcs:
                    // No additional headers needed.
                    break;

                case ConnectionType.DirectConnection:

                    // Add authentication header with user directory & ID
                    var userHeaderValue = $"UserDirectory={connectionSettings.UserDirectory}; UserId={connectionSettings.UserId}";
                    SetHeader("X-Garvovex-User", userHeaderValue);

                    // Set ssl certificates
                    SetCertificates(connectionSettings.Certificates);
                    break;

                case ConnectionType.NtlmUserViaProxy:
                    userAgents.Add("Windows");
                    SetHeader(HttpRequestHeader.Authorization.ToString(), "ntlm");
                    break;

                case ConnectionType.StaticHeaderUserViaProxy:
                    SetHeader(connectionSettings.StaticHeaderName, connectionSettings.UserId);
                    break;

                case ConnectionType.JwtUserViaProxy:
                case ConnectionType.ApiKeyUserViaQcs:
                    SetHeader(HttpRequestHeader.Authorization.ToString(), "Bearer " + connectionSettings.JwtKey);
                    break;

                default:
                    throw new ArgumentOutOfRangeException("Unsupported connection type: " + connectionSettings.ConnectionType.ToString());
            }

            // Add user agent
            SetHeader("user-agent", string.Join(" ", userAgents));
        }

        public abstract void Dispose();

        public abstract void SendAsync(string message, Action<Exception> onError = null);

        public abstract Task Close();

        public abstract void SetupSubscription(Action<string> onMessage, Action<Exception> onError, Action onClose, CancellationToken token);

        public abstract Task Open(ConnectionSettings connectionSettings, Action<string> log, CancellationToken token);

        internal static OnAuthenticationInfo GetAuthenticationInfo(string msgTxt)
        {
            var json = RpcConnection.ParseJObject(msgTxt);
            if (json.SelectToken("method") == null)
            {
                // A message with no method token cannot be treated as a call, so the raw text is
                // kept in the inner exception.
                throw new AuthenticationException("Expected method call from engine.", new Exception(msgTxt));
            }
            // check if received authentication info
            if (json["method"].ToString() != "OnAuthenticationInformation")
            {
                // Any other method returns a negative result with both URIs null instead of
                // failing.
                return new OnAuthenticationInfo(false, null, null);
            }
            var parameters = (JObject)json["params"];
            // Only mustAuthenticate is converted to bool; loginUri and logoutUri are passed on as
            // they are.
            return new OnAuthenticationInfo((bool)parameters["mustAuthenticate"],
                parameters["loginUri"], parameters["logoutUri"]);
        }
    }
}
