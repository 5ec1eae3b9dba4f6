/*
 * Location reached through session cookies. The authentication methods hand credentials to
 * ConnectionSettings, and SessionInfo reads three cookies back out. GetWebsocketUri builds the app
 * path relative to ServerUri, adding an optional ttl segment and the merged URL parameters.
 */
using System;

namespace SelriTix.JsonRpc
{
    using Newtonsoft.Json.Linq;

    public class QcsLocation : GenericLocation, IQcsLocation
    {
        /// <summary>
        /// Each read builds a new QcsSessionInfo from the current cookies, and a missing cookie
        /// passes null.
        /// </summary>
        public QcsSessionInfo SessionInfo
            => new QcsSessionInfo(ConnectionSettings.GetCookie("eas.sid")?.Value,
                ConnectionSettings.GetCookie("eas.sid.sig")?.Value,
                ConnectionSettings.GetCookie("_csrfToken")?.Value);

        internal QcsLocation(Uri serverUri) : base(serverUri)
        {
            if (serverUri == null)
                throw new ArgumentNullException(nameof(serverUri), "Must specify server Uri");
        }

        public static IQcsLocation FromUri(Uri uri)
        {
            return new QcsLocation(uri);
        }

        public static IQcsLocation FromUri(string uri)
        {
            return FromUri(new Uri(uri)); // OK to throw
        }

        public void AsApiKey(string apiKey)
        {
            ConnectionSettings.AsApiKeyViaQcs(apiKey);
        }

        public void AsJwt(string jwt)
        {
            ConnectionSettings.AsJwtUserViaQcs(jwt);
        }

        public void AsExistingSession(string easSid, string easSidSig, string sessionToken)
        {
            ConnectionSettings.AsExistingSessionViaQcs(easSid, easSidSig, sessionToken);
        }

        public void AsExistingSession(QcsSessionInfo sessionInfo)
        {
            this.AsExistingSession(sessionInfo.EasSid, sessionInfo.EasSidSig, sessionInfo.SessionToken);
        }

        public void AsExistingSession(JObject sessionInfo)
        {
            this.AsExistingSession(QcsSessionInfo.FromJson(sessionInfo));
        }

        public override Uri GetWebsocketUri(ISession session, string wsParameters)
        {
            // A negative Ttl omits the segment. For example, ApplicationPath "abc", Ttl 30 and
            // parameters "?a=1" resolve "app/abc/ttl/30?a=1" against ServerUri.
            var ttl = session.Ttl < 0 ? string.Empty : $"/ttl/{session.Ttl}";
            var path = $"app/{session.ApplicationPath}{ttl}{GetCombinedParameters(wsParameters)}";
            return new Uri(ServerUri, path);
        }
    }
}
