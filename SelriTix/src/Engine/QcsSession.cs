/*
 * Holds one session's app id, token and Ttl, all set by the constructor; the app id fills both
 * AppIdentifier and ApplicationPath.
 */
using SelriTix.JsonRpc;

namespace SelriTix.Engine
{
    internal class QcsSession : ISession, JsonRpc.ISession
    {
        public string ApplicationPath { get; set; }
        public string SessionToken { get; set; }
        public IAppIdentifier AppIdentifier { get; }
        public int Ttl { get; set; }

        public QcsSession(string appId, string sessionToken, int ttl)
        {
            AppIdentifier = new AppIdentifier
            {
                AppId = appId
            };
            // ApplicationPath starts as appId but has a setter, while AppIdentifier has none, so
            // the two can differ after construction.
            ApplicationPath = appId;
            SessionToken = sessionToken;
            Ttl = ttl;
        }
    }
}
