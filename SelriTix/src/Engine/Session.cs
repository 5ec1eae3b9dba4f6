/*
 * Builds engine sessions on top of the JSON-RPC session type: a shared default, a random one, or
 * one bound to an app. Every WithApp overload ends in the one that takes an app identifier and a
 * token string. That method derives an application path and a full session token from the app id,
 * then calls the private constructor.
 */
using System;
using System.Web;
using Newtonsoft.Json;

namespace SelriTix.Engine
{
	public class Session : JsonRpc.Session, ISession
    {
        private static ISession _default;

        /// <summary>
        /// The session is created on first access and returned again on each later call.
        /// </summary>
        public static ISession Default => _default ?? (_default = new Session());

        public static ISession Random => new Session(null, Guid.NewGuid().ToString());

        public IAppIdentifier AppIdentifier { get; }

        public static ISession WithApp(string appId, SessionType sessionType)
        {
            return WithApp(new AppIdentifier(appId), sessionType);
        }

        public static ISession WithApp(IAppIdentifier appIdentifier, SessionType sessionType)
        {
            // SessionType.Random gets a new GUID as its identity; any other type passes a null
            // token, which leaves out the identity segment.
            return sessionType == SessionType.Random ? WithApp(appIdentifier, Guid.NewGuid().ToString()) : WithApp(appIdentifier, (string)null);
        }

        public static ISession WithApp(string appId, string sessionToken = null)
        {
            return WithApp(new AppIdentifier(appId), sessionToken);
        }

        public static ISession WithApp(IAppIdentifier appIdentifier, string sessionToken = null)
        {
            // Example: "My App.qvf" is encoded to "My+App.qvf", "+" becomes "%20", lowercasing
            // gives "my%20app.qvf", and removing the extension leaves "my%20app".
            var applicationPath = HttpUtility.UrlEncode(appIdentifier.AppId)?
                .Replace("+", "%20").ToLowerInvariant()
                .Replace(".qvf", "").Replace(".qvw", "");

            var fullSessionToken = "app/" + applicationPath;
            // A null, empty or whitespace token adds nothing, so "my%20app" gives "app/my%20app";
            // with token "abc" it gives "app/my%20app/identity/abc".
            if (!string.IsNullOrWhiteSpace(sessionToken))
            {
                fullSessionToken += "/identity/" + sessionToken;
            }

            return new Session(applicationPath, fullSessionToken, appIdentifier);
        }

        private Session(string applicationPath = null, string sessionToken = null, IAppIdentifier appIdentifier = null) 
            : base(applicationPath, sessionToken)
        {
            AppIdentifier = appIdentifier;
        }
    }
}
