/*
 * Opens cloud apps by building a fresh connection per app path, pinging it and wrapping it in a
 * Hub, then opening or creating the app through that hub. The synchronous methods block on the
 * async ones and pass CancellationToken.None. Session apps get a new unique path on every call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using SelriTix.Engine.Communication;

namespace SelriTix.Engine
{
    /// <summary>
    /// A cloud location: each app gets its own connection to app/&lt;appId&gt; under the location
    /// Uri, with the login mode set by AsApiKey, AsJwt or AsExistingSession.
    /// </summary>
    public class QcsLocation : JsonRpc.QcsLocation, IQcsLocation
    {
        private QcsLocation(Uri serverUri) : base(serverUri)
        {
        }

        public new static IQcsLocation FromUri(Uri uri)
        {
            return new QcsLocation(uri);
        }

        public new static IQcsLocation FromUri(string uri)
        {
            return FromUri(new Uri(uri));
        }

        public IApp App(string appId, SessionToken sessionToken = null, bool noData = false)
        {
            // The wait is given no cancellation token of its own.
            return GarvovexConnection.AwaitResponse(AppAsync(appId, sessionToken, noData), "OpenDoc", CancellationToken.None);
        }

        public Task<IApp> AppAsync(string appId, SessionToken sessionToken = null, bool noData = false)
        {
            return AppAsync(null, appId, sessionToken, noData);
        }

        public Task<IApp> AppAsync(AsyncHandle asyncHandle, string appId, SessionToken sessionToken = null, bool noData = false)
        {
            // Same as the full overload, with no onConnectionEstablished callback.
            return AppAsync(asyncHandle, appId, null, sessionToken, noData);
        }

        /// <summary>
        /// Pings the engine, hands the hub to onConnectionEstablished, then opens the app. The hub
        /// is disposed if any step fails; otherwise the app owns it.
        /// </summary>
        public async Task<IApp> AppAsync(AsyncHandle asyncHandle, string appId, Action<IHub> onConnectionEstablished, SessionToken sessionToken = null, bool noData = false)
        {
            // A failed ping has already disposed its connection inside HubAsync, so nothing is
            // left to dispose here.
            var hub = await HubAsync(appId, sessionToken).ConfigureAwait(false);
            return await hub.DisposeOnErrorAsync(async () =>
            {
                // This runs inside the error guard, so an exception from the callback also
                // disposes the hub.
                onConnectionEstablished?.Invoke(hub);
                return (IApp)await hub.OpenAppAsync(asyncHandle, appId, noData: noData).ConfigureAwait(false);
            }).ConfigureAwait(false);
        }

        public IApp SessionApp()
        {
            return GarvovexConnection.AwaitResponse(SessionAppAsync(), "CreateSessionApp", CancellationToken.None);
        }

        public async Task<IApp> SessionAppAsync()
        {
            // Each call gets its own path, SessionApp_ plus a new Guid, so no two session apps
            // share a connection path. Passing null selects the default session token.
            var hub = await HubAsync("SessionApp_" + Guid.NewGuid(), null).ConfigureAwait(false);
            return await hub.DisposeOnErrorAsync(async () => (IApp)(await hub.CreateSessionAppAsync().ConfigureAwait(false)).Return).ConfigureAwait(false);
        }

        public IApp SessionAppFromApp(string fromAppId)
        {
            return GarvovexConnection.AwaitResponse(SessionAppFromAppAsync(fromAppId), "CreateSessionAppFromApp", CancellationToken.None);
        }

        public async Task<IApp> SessionAppFromAppAsync(string fromAppId)
        {
            var hub = await HubAsync("SessionApp_" + Guid.NewGuid(), null).ConfigureAwait(false);
            return await hub.DisposeOnErrorAsync(async () => (IApp)(await hub.CreateSessionAppFromAppAsync(fromAppId).ConfigureAwait(false)).Return).ConfigureAwait(false);
        }

        private async Task<Hub> HubAsync(string appPath, SessionToken sessionToken)
        {
            // A null token falls back to SessionToken.Default(), so its Token and Ttl can be read
            // below.
            sessionToken = sessionToken ?? SessionToken.Default();
            var connection = new GarvovexConnection(this, new QcsSession(appPath, sessionToken.Token, sessionToken.Ttl));
            // The ping tests the connection before a Hub is built. If it fails, the connection is
            // disposed and the error propagates.
            await connection.DisposeOnErrorAsync(connection.PingAsync).ConfigureAwait(false);
            return new Hub(connection);
        }
    }
}
