using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace SelriTix.JsonRpc
{
    /// <summary>
    /// How a location connects: the login mode (ConnectionType and its values), the headers and
    /// cookies of the WebSocket upgrade request, the URL arguments and the engine port.
    /// </summary>
    public class ConnectionSettings
    {
        /// <summary>
        /// A header dictionary whose indexer reads null for an absent name.
        /// </summary>
        public class HeaderDictionary : Dictionary<string, string>
        {
            public HeaderDictionary() : base(StringComparer.OrdinalIgnoreCase) { }

            public new string this[string key]
            {
                get => TryGetValue(key, out var value) ? value : null;
                set => base[key] = value;
            }
        }

        public const string DefaultSessionCookieName = "X-Garvovex-Session";

        public ConnectionSettings(Uri baseUri)
        {
            BaseUri = baseUri;
        }

        /// <summary>
        /// The location's Uri; the direct modes put the engine port in it.
        /// </summary>
        public Uri BaseUri { get; set; }

        public string VirtualProxyPath { get; set; }

        public HeaderDictionary HeadersToInject { get; } = new HeaderDictionary();

        public Dictionary<string, string> CustomUserHeaders { get; } = new Dictionary<string, string>();

        public Dictionary<string, string> WebSocketArguments { get; } = new Dictionary<string, string>();

        public bool EnablePing { get; set; } = true;

        public IWebProxy WebSocketProxy { get; set; }

        public string CustomUserAgent { get; set; }

        /// <summary>
        /// Path of the WebSocket request, set by the factory; WebSocketQuery is its query part.
        /// </summary>
        public string WebSocketPath { get; set; }

        internal string WebSocketQuery { get; set; }

        public ConnectionType ConnectionType { get; private set; } = ConnectionType.NtlmUserViaProxy;

        public string UserDirectory { get; private set; }

        public string UserId { get; private set; }

        public string StaticHeaderName { get; private set; }

        /// <summary>
        /// The Bearer value of the JWT and API key modes.
        /// </summary>
        public string JwtKey { get; private set; }

        public X509Certificate2Collection Certificates { get; private set; } = new X509Certificate2Collection();

        public bool CertificateValidation { get; private set; } = true;

        public NetworkCredential LoginCredentials { get; private set; }

        /// <summary>
        /// Sent with the upgrade request and filled from its Set-Cookie answers.
        /// </summary>
        public CookieContainer Cookies { get; } = new CookieContainer();

        public string SessionCookieName { get; private set; } = DefaultSessionCookieName;

        public Cookie SessionCookie => GetCookie(SessionCookieName);

        /// <summary>
        /// The cookie of that name held for BaseUri's host, or null.
        /// </summary>
        public Cookie GetCookie(string name)
        {
            return Cookies.GetCookies(HttpUri(BaseUri))[name];
        }

        public static string CreateUserAgent()
        {
            return $"SelriTix/{Constants.SdkVersion} ({RuntimeInformation.OSDescription})";
        }

        public void AsNtlmUserViaProxy(bool certificateValidation = true)
        {
            AsNtlmUserViaProxy(null, certificateValidation);
        }

        public void AsNtlmUserViaProxy(NetworkCredential loginCredentials, bool certificateValidation = true)
        {
            ConnectionType = ConnectionType.NtlmUserViaProxy;
            LoginCredentials = loginCredentials;
            CertificateValidation = certificateValidation;
        }

        public void AsDirectConnection(string userDirectory, string userId, int enginePort, bool certificateValidation, X509Certificate2Collection certificates)
        {
            ConnectionType = ConnectionType.DirectConnection;
            UserDirectory = userDirectory;
            UserId = userId;
            Certificates = certificates ?? new X509Certificate2Collection();
            CertificateValidation = certificateValidation;
            SetPort(enginePort);
        }

        public void AsDirectConnectionToDesktop(int enginePort)
        {
            ConnectionType = ConnectionType.DirectConnectionToDesktop;
            SetPort(enginePort);
        }

        public void AsAnonymousUserViaProxy(bool certificateValidation = true)
        {
            ConnectionType = ConnectionType.AnonymousUserViaProxy;
            CertificateValidation = certificateValidation;
        }

        /// <summary>
        /// The existing proxy session travels as the cookie cookieHeaderName=sessionId.
        /// </summary>
        public void AsExistingSessionViaProxyAsync(string sessionId, string cookieHeaderName, bool certificateValidation = true)
        {
            ConnectionType = ConnectionType.ExistingSessionViaProxy;
            CertificateValidation = certificateValidation;
            SessionCookieName = cookieHeaderName;
            Cookies.Add(HttpUri(BaseUri), new Cookie(cookieHeaderName, sessionId));
        }

        /// <summary>
        /// The ticket travels as the URL argument garvovexTicket.
        /// </summary>
        public void AsTicketViaProxyAsync(string ticket, bool certificateValidation = true)
        {
            ConnectionType = ConnectionType.TicketViaProxy;
            CertificateValidation = certificateValidation;
            WebSocketArguments["garvovexTicket"] = ticket;
        }

        public void AsJwtViaProxy(string key, bool certificateValidation = true)
        {
            ConnectionType = ConnectionType.JwtUserViaProxy;
            CertificateValidation = certificateValidation;
            JwtKey = key;
        }

        public void AsStaticHeaderUserViaProxy(string headerUserId, string headerAuthenticationHeaderName, bool certificateValidation = true)
        {
            ConnectionType = ConnectionType.StaticHeaderUserViaProxy;
            CertificateValidation = certificateValidation;
            UserId = headerUserId;
            StaticHeaderName = headerAuthenticationHeaderName;
        }

        public void AsApiKeyViaQcs(string apiKey)
        {
            ConnectionType = ConnectionType.ApiKeyUserViaQcs;
            JwtKey = apiKey;
        }

        /// <summary>
        /// ConfigureConnection adds no header for this mode, so the Bearer header is injected here.
        /// </summary>
        public void AsJwtUserViaQcs(string jwt)
        {
            ConnectionType = ConnectionType.JwtUserViaQcs;
            JwtKey = jwt;
            HeadersToInject["Authorization"] = "Bearer " + jwt;
        }

        /// <summary>
        /// The session cookies eas.sid, eas.sid.sig and _csrfToken; the CSRF token also goes as the
        /// URL argument garvovex-csrf-token when RpcConnection.RequireWebsocketCsrfToken is set.
        /// </summary>
        public void AsExistingSessionViaQcs(string easSid, string easSidSig, string sessionToken)
        {
            ConnectionType = ConnectionType.ExistingSessionViaQcs;
            var uri = HttpUri(BaseUri);
            Cookies.Add(uri, new Cookie("eas.sid", easSid));
            Cookies.Add(uri, new Cookie("eas.sid.sig", easSidSig));
            Cookies.Add(uri, new Cookie("_csrfToken", sessionToken));
            if (RpcConnection.RequireWebsocketCsrfToken)
                WebSocketArguments["garvovex-csrf-token"] = sessionToken;
        }

        private void SetPort(int enginePort)
        {
            BaseUri = new UriBuilder(BaseUri) { Port = enginePort }.Uri;
        }

        /// <summary>
        /// ws becomes http and wss https, for the cookie container.
        /// </summary>
        internal static Uri HttpUri(Uri uri)
        {
            var builder = new UriBuilder(uri);
            if (builder.Scheme == "ws") builder.Scheme = "http";
            else if (builder.Scheme == "wss") builder.Scheme = "https";
            return builder.Uri;
        }
    }
}
