/*
 * Extends ILocation with app lookup, creation and deletion, liveness checks, and ways to open a
 * hub, an app or a session app. The lookup, delete, create and liveness helpers each open a fresh
 * hub with Hub() inside a using block. Every call therefore makes and disposes its own connection,
 * and a helper that calls another opens several. The opening helpers instead keep the hub alive,
 * wrap the engine call in DisposeOnError and return the result built on it. App name matching
 * ignores case and, in desktop mode, works on names ending in .qvf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SelriTix.JsonRpc;
namespace SelriTix.Engine
{
    public static class LocationExtensions
    {
        /// <summary>
        /// Single throws when no app, or more than one app, has the id; ids are compared with the
        /// invariant culture, ignoring case.
        /// </summary>
        public static IAppIdentifier AppWithId(this ILocation location, string appId)
        {
            return GetAppIdentifiers(location).Single(entry => entry.AppId.Equals(appId, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Returns null rather than throwing when no id matches, and returns the first match when
        /// several do.
        /// </summary>
        public static IAppIdentifier AppWithIdOrDefault(this ILocation location, string appId)
        {
            return GetAppIdentifiers(location).FirstOrDefault(entry => entry.AppId.Equals(appId, StringComparison.InvariantCultureIgnoreCase));
        }

        public static bool HasAppWithId(this ILocation location, string appId)
        {
            return GetAppIdentifiers(location).Any(entry => entry.AppId.Equals(appId, StringComparison.InvariantCultureIgnoreCase));
        }

        public static IAppIdentifier AppWithNameOrDefault(this ILocation location, string appName)
        {
            return AppsWithNameOrDefault(location, appName).FirstOrDefault();
        }

        /// <summary>
        /// Tries the name as formatted for the hub mode, then once more with every ".qvf" removed.
        /// In desktop mode, "Sales" is searched as "Sales.qvf" and, if that finds nothing, as
        /// "Sales". The retry also runs in server mode, so "Sales.qvf" falls back to "Sales".
        /// </summary>
        public static IEnumerable<IAppIdentifier> AppsWithNameOrDefault(this ILocation location, string appName)
        {
            using (IHub hub = location.Hub())
            {
                appName = FormatAppName(appName, hub);

                var result = GetAppsByName(appName, hub);

                if (result == null || !result.Any())
                {
                    // Replace removes ".qvf" anywhere in the name, not only at its end.
                    appName = appName.Replace(".qvf", "");
                    result = GetAppsByName(appName, hub);
                }

                return result;
            }
        }

        static IEnumerable<IAppIdentifier> GetAppsByName(string appName, IHub hub)
        {
            return hub.GetAppList().Where(entry => entry.AppName.Equals(appName, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Checks for the name first and creates only on a miss; the check and the create each open
        /// their own hub.
        /// </summary>
        public static IAppIdentifier AppWithNameOrCreate(this ILocation location, string appName)
        {
            return AppWithNameOrDefault(location, appName) ?? CreateAppWithName(location, appName);
        }

        public static bool HasAppWithName(this ILocation location, string appName)
        {
            return AppWithNameOrDefault(location, appName) != null;
        }

        /// <summary>
        /// Desktop mode destroys by file name, adding .qvf if needed; server mode ignores the name
        /// and destroys by AppId. The bool comes straight from DestroyApp.
        /// </summary>
        public static bool Delete(this ILocation location, IAppIdentifier appIdentifier)
        {
            using (IHub hub = location.Hub())
            {
                string appNameOrId = appIdentifier.AppName;
                appNameOrId = hub.IsDesktopMode() ? AddEndingIfMissing(appNameOrId, ".qvf") : appIdentifier.AppId;
                return hub.DestroyApp(appNameOrId);
            }
        }

        static string FormatAppName(string appName, IHub hub)
        {
            return hub.IsDesktopMode() ? AddEndingIfMissing(appName, ".qvf") : appName;
        }

        /// <summary>
        /// EndsWith here is case-sensitive, so "Sales.QVF" becomes "Sales.QVF.qvf".
        /// </summary>
        static string AddEndingIfMissing(string str, string ending)
        {
            return str.EndsWith(ending) ? str : str + ending;
        }

        public static IEnumerable<IAppIdentifier> GetAppIdentifiers(this ILocation location)
        {
            using (IHub hub = location.Hub())
            {
                return hub.GetAppList();
            }
        }

        public static async Task<IEnumerable<IAppIdentifier>> GetAppIdentifiersAsync(this ILocation location)
        {
            using (IHub hub = await location.HubAsync().ConfigureAwait(false))
            {
                return await hub.GetAppListAsync().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Reports false for any exception thrown while connecting or querying, and also when the
        /// product string is null or empty.
        /// </summary>
        public static bool IsAlive(this ILocation location)
        {
            try
            {
                using (IHub hub = location.Hub())
                {
                    return !string.IsNullOrEmpty(hub.QTProduct());
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fails in three places, each throwing MethodInvocationException with
        /// LOCERR_APP_CREATE_FAILED and its own detail text: create denied, create failed, or the
        /// new id missing from the app list.
        /// </summary>
        public static IAppIdentifier CreateAppWithName(this ILocation location, string appName)
        {
            CreateAppResult result;
            using (IHub hub = location.Hub())
            {
                // The .qvf ending is added before CreateApp so desktop apps are created under
                // their file name.
                if (hub.IsDesktopMode())
                    appName = AddEndingIfMissing(appName, ".qvf");

                if (!hub.AllowCreateApp())
                    throw new MethodInvocationException("Application could not be created", new MethodInvocationException.Error(NxLocalizedErrorCode.LOCERR_APP_CREATE_FAILED, "create denied", ""));
                
                result = hub.CreateApp(appName);
                
                if (!result.Success)
                    throw new MethodInvocationException("Application could not be created", new MethodInvocationException.Error(NxLocalizedErrorCode.LOCERR_APP_CREATE_FAILED, "create failed", ""));
                    
                
                // Re-reads the app list to return the full identifier for the id that CreateApp
                // reported.
                IAppIdentifier appIdentifier = hub.GetAppList().FirstOrDefault(entry => entry.AppId.Equals(result.AppId, StringComparison.InvariantCultureIgnoreCase));

                if (appIdentifier == null)
                    throw new MethodInvocationException("Application could not be created", new MethodInvocationException.Error(NxLocalizedErrorCode.LOCERR_APP_CREATE_FAILED, "app not found", ""));
                    
                return appIdentifier;
            }
        }

        /// <summary>
        /// Falls back to Session.Default. The new connection is pinged through DisposeOnError
        /// before it is wrapped, so Hub returns only after the ping call.
        /// </summary>
        public static IHub Hub(this ILocation location, ISession session = null)
        {
            if (session == null) session = Session.Default;
            var connection = new Communication.GarvovexConnection(location, session);
            connection.DisposeOnError(connection.Ping);
            return new Engine.Hub(connection);
        }

        public static async Task<IHub> HubAsync(this ILocation location, ISession session = null)
        {
            if (session == null) session = Session.Default;
            var connection = new Communication.GarvovexConnection(location, session);
            await connection.DisposeOnErrorAsync(connection.PingAsync).ConfigureAwait(false);
            return new Engine.Hub(connection);
        }

        /// <summary>
        /// The session defaults to one tied to the app through Session.WithApp, not to
        /// Session.Default. The hub is not disposed here, because the returned app is opened on it;
        /// OpenApp runs through DisposeOnError.
        /// </summary>
        public static IApp App(this ILocation location, IAppIdentifier appIdentifier, ISession session = null, bool noData = false)
        {
            if (session == null) session = Session.WithApp(appIdentifier);
            var hub = location.Hub(session);
            return hub.DisposeOnError(() => hub.OpenApp(appIdentifier.AppId, noData: noData));
        }

        /// <summary>
        /// Same as the overload with a handle, passing null for asyncHandle.
        /// </summary>
        public static Task<IApp> AppAsync(this ILocation location, IAppIdentifier appIdentifier, ISession session = null, bool noData = false)
        {
            return location.AppAsync(null, appIdentifier, session, noData);
        }

        public static async Task<IApp> AppAsync(this ILocation location, AsyncHandle asyncHandle, IAppIdentifier appIdentifier, ISession session = null, bool noData = false)
        {
            if (session == null) session = Session.WithApp(appIdentifier);
            var hub = await HubAsync(location, session).ConfigureAwait(false);
            return await hub.DisposeOnErrorAsync(() => hub.OpenAppAsync(asyncHandle, appIdentifier.AppId, noData: noData)).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds an identifier with only AppId set, so the default session is derived from that id
        /// alone.
        /// </summary>
        public static IApp App(this ILocation location, string appId, ISession session = null, bool noData = false)
        {
            return location.App(new AppIdentifier() { AppId = appId }, session, noData);
        }

        public static Task<IApp> AppAsync(this ILocation location, string appId, ISession session = null, bool noData = false)
        {
            return location.AppAsync(new AppIdentifier() { AppId = appId }, session, noData);
        }

        public static Task<IApp> AppAsync(this ILocation location, AsyncHandle asyncHandle, string appId, ISession session = null, bool noData = false)
        {
            return location.AppAsync(asyncHandle, new AppIdentifier() { AppId = appId }, session, noData);
        }

        /// <summary>
        /// Opens the active app in the specific session.
        /// </summary>
        public static IApp ActiveApp(this ILocation location, IAppIdentifier appIdentifier, ISession session = null)
        {
            // The identifier only shapes the default session; GetActiveDoc itself takes no id.
            if (session == null) session = Session.WithApp(appIdentifier);
            var hub = location.Hub(session);
            return hub.DisposeOnError(hub.GetActiveDoc);
        }

        public static Task<IApp> ActiveAppAsync(this ILocation location, IAppIdentifier appIdentifier, ISession session = null)
        {
            if (session == null) session = Session.WithApp(appIdentifier);
            // Builds the Hub directly, without the ping that HubAsync performs. The continuation
            // only casts the result to IApp, and reading Result of a failed task rethrows its
            // error there.
            var hub = new Hub(new Communication.GarvovexConnection(location, session));
            return hub.DisposeOnErrorAsync(hub.GetActiveDocAsync).ContinueWith(task => (IApp)task.Result);
        }

        public static ICreateSessionAppResult SessionApp(this ILocation location, ISession session = null)
        {
            // Defaults to Session.Random rather than Session.Default and, like ActiveAppAsync,
            // skips the ping.
            if (session == null) session = Session.Random;
            var hub = new Hub(new Communication.GarvovexConnection(location, session));
            return hub.DisposeOnError(hub.CreateSessionApp);
        }

        public static Task<ICreateSessionAppResult> SessionAppAsync(this ILocation location, ISession session = null)
        {
            if (session == null) session = Session.Random;
            var hub = new Hub(new Communication.GarvovexConnection(location, session));
            return hub.DisposeOnErrorAsync(hub.CreateSessionAppAsync).ContinueWith(task => (ICreateSessionAppResult)task.Result);
        }

        /// <summary>
        /// The id is passed through unchanged; the session still defaults to Session.Random, not to
        /// one derived from the app.
        /// </summary>
        public static ICreateSessionAppFromAppResult SessionAppFromApp(this ILocation location, string appId, ISession session = null)
        {
            if (session == null) session = Session.Random;
            var hub = new Hub(new Communication.GarvovexConnection(location, session));
            return hub.DisposeOnError(() => hub.CreateSessionAppFromApp(appId));
        }

        public static Task<ICreateSessionAppFromAppResult> SessionAppFromAppAsync(this ILocation location, string appId, ISession session = null)
        {
            if (session == null) session = Session.Random;
            var hub = new Hub(new Communication.GarvovexConnection(location, session));
            return hub.DisposeOnErrorAsync(() => hub.CreateSessionAppFromAppAsync(appId)).ContinueWith(task => (ICreateSessionAppFromAppResult)task.Result);
        }

        /// <summary>
        /// Only the identifier's AppId is used.
        /// </summary>
        public static ICreateSessionAppFromAppResult SessionAppFromApp(this ILocation location, IAppIdentifier appIdentifier, ISession session = null)
        {
            return location.SessionAppFromApp(appIdentifier.AppId, session);
        }

        public static Task<ICreateSessionAppFromAppResult> SessionAppFromAppAsync(this ILocation location, IAppIdentifier appIdentifier, ISession session = null)
        {
            return location.SessionAppFromAppAsync(appIdentifier.AppId, session);
        }
  }
}
