/*
 * Base for a server location. It keeps the server Uri and a lazily created ConnectionSettings, and
 * most connection options read or write straight through to those settings. ServerUri normalizes
 * the address once so it ends in a slash, then caches it. GetCombinedParameters merges configured
 * URL arguments with per-call ones, so subclasses can build their websocket Uri from both. The
 * DisposeOnError helpers run an action and dispose a given object only when it throws, then
 * rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SelriTix.JsonRpc.WebSocket;
using System.Net;

namespace SelriTix.JsonRpc
{
    public abstract class GenericLocation : IGenericLocation
    {
        public ConnectionSettings _connectionSettings;
        internal readonly Uri _serverUri;
        private Uri _serverUriResolved;

        public abstract Uri GetWebsocketUri(ISession session, string wsParameters);

        public bool EnablePing
        {
            get => ConnectionSettings.EnablePing;
            set => ConnectionSettings.EnablePing = value;
        }

        public string SessionCookie => ConnectionSettings.SessionCookie?.ToString();

        public Dictionary<string, string> CustomUserCookies { get; set; }

        public Dictionary<string, string> CustomUserHeaders => ConnectionSettings.CustomUserHeaders;

        public Dictionary<string, string> CustomUserUrlParameters => ConnectionSettings.WebSocketArguments;

        /// <summary>
        /// Builds a query string from the WebSocketArguments in enumeration order, joining keys and
        /// values as they are with no escaping. For example {a:1, b:2} gives "?a=1&amp;b=2", and a
        /// null or empty map gives an empty string.
        /// </summary>
        internal string UrlParameterString
        {
            get
            {
                string[] urlParameters =
                    CustomUserUrlParameters?.Select(p => p.Key + "=" + p.Value).ToArray();
                if (urlParameters?.Any() == true)
                    return "?" + string.Join("&", urlParameters);
                else
                    return string.Empty;
            }
        }



        /// <summary>
        /// Created on first use by GetDefaultConnectionSettings, which subclasses may override. A
        /// value assigned to the public _connectionSettings field beforehand is used instead.
        /// </summary>
        internal ConnectionSettings ConnectionSettings => _connectionSettings ?? (_connectionSettings = GetDefaultConnectionSettings());
        public Uri ServerUri
        {
            get
            {
                if (_serverUriResolved != null)
                {
                    return _serverUriResolved;
                }

                try
                {
                    var builder = new UriBuilder(_serverUri);
                    if (!builder.Path.EndsWith("/"))
                    {
                        builder.Path += "/";
                    }

                    return _serverUriResolved = builder.Uri;
                }
                catch (Exception)
                {
                    // If UriBuilder fails on the given Uri, a local default address is cached in
                    // its place.
                    return  _serverUriResolved =new Uri("ws://127.0.0.1:4848/");
                }
            }

            set => _serverUriResolved = value;
        }

        public IWebProxy WebSocketProxy
        {
            get => ConnectionSettings.WebSocketProxy;
            set => ConnectionSettings.WebSocketProxy = value;
        }

        public string CustomUserAgent
        {
            get => ConnectionSettings.CustomUserAgent;
            set => ConnectionSettings.CustomUserAgent = value;
        }

        internal GenericLocation(Uri serverUri)
        {
            if (serverUri == null)
                throw new ArgumentNullException(nameof(serverUri), "Must specify server Uri");

            _serverUri = serverUri;
            CustomUserCookies = new Dictionary<string, string>();
        }





        /// <summary>
        /// With UrlParameterString "?a=1" and wsParameters "b=2" the result is "?a=1&amp;b=2". With
        /// no configured arguments it is "?b=2". Blank wsParameters return the configured string
        /// alone, which may be empty.
        /// </summary>
        internal string GetCombinedParameters(string wsParameters)
        {
            if (string.IsNullOrWhiteSpace(wsParameters))
                return UrlParameterString;

            if (string.IsNullOrWhiteSpace(UrlParameterString))
                return $"?{wsParameters}";

            return $"{UrlParameterString}&{wsParameters}";
        }

        internal virtual ConnectionSettings GetDefaultConnectionSettings() => new ConnectionSettings(_serverUri);

        public IWebSocketSessionContainer GetWebSocketSessionContainer(ISession session) => new WebSocketSessionContainer(this, session, ConnectionSettings);

        /// <summary>
        /// On failure the object is disposed before the original exception is rethrown with its
        /// stack intact. On success it stays undisposed for the caller.
        /// </summary>
        internal static void DisposeOnError(IDisposable o, Action f)
        {
            try
            {
                f();
            }
            catch
            {
                o.Dispose();
                throw;
            }
        }

        internal static async Task DisposeOnErrorAsync(IDisposable o, Func<Task> f)
        {
            try
            {
                await f().ConfigureAwait(false);
            }
            catch
            {
                o.Dispose();
                throw;
            }
        }

        internal static T DisposeOnError<T>(IDisposable o, Func<T> f)
        {
            try
            {
                return f();
            }
            catch
            {
                o.Dispose();
                throw;
            }
        }

        internal static async Task<T> DisposeOnErrorAsync<T>(IDisposable o, Func<Task<T>> f)
        {
            try
            {
                return await f().ConfigureAwait(false);
            }
            catch
            {
                o.Dispose();
                throw;
            }
        }
    }
}
