/*
 * Builds browser URLs for a "/single" page that shows one sheet or object of an app. Both public
 * overloads call MakeUrl for the query string, which holds the app id, the options, the callback
 * and an identity taken from the session token. They then append "&sheet=" or "&obj=" according to
 * the object's type and prefix a scheme and host from the server URI. The object overload reads
 * everything from an existing object's session. The location overload opens the app to look up the
 * object's type, using a new random session when none is given.
 */
using System;
using System.Linq;

namespace SelriTix.Engine.Extensions
{
	public static class UrlExtensions
	{
		public static Uri SingleUrl(this IGenericObject genericObject, VisualizationOptions options = VisualizationOptions.None, CallbackOptions callback = CallbackOptions.None)
		{
			// The cast needs the concrete GenericObject; any other IGenericObject implementation
			// throws InvalidCastException here.
			GenericObject obj = (GenericObject)genericObject;
			string sessionToken = obj.Session.SessionToken;
			string id = genericObject.Layout.Info.Id;
			Uri serverUri = obj.Session.ServerUri;
			string path = MakeUrl(obj.Session.Session.AppIdentifier, options, callback, sessionToken);
			path = path + ((genericObject.Layout.Info.Type == "sheet") ? "&sheet=" : "&obj=") + id;
			bool secure = serverUri.Scheme.ToLower() == "wss" || serverUri.Scheme.ToLower() == "https";
			return new Uri(string.Format("http{0}://{1}{2}{3}", secure ? "s" : "", serverUri.Host, secure ? "" : (":" + serverUri.Port.ToString()), path));
		}

		public static Uri SingleUrl(this ILocation location, IAppIdentifier appIdentifier, string objectIdentifier, VisualizationOptions options = VisualizationOptions.None, CallbackOptions callback = CallbackOptions.None, ISession session = null)
		{
			string path = MakeUrl(appIdentifier, options, callback, session);
			if (session == null)
			{
				// Without a session, a throwaway app connection with a random session is opened
				// only to read the object's type, and it is disposed right after.
				using (IApp app = location.App(appIdentifier, Session.WithApp(appIdentifier, SessionType.Random), false))
				{
					NxInfo info = app.GetGenericObject(objectIdentifier).GetInfo();
					path = path + ((info.Type == "sheet") ? "&sheet=" : "&obj=") + objectIdentifier;
				}
			}
			else
			{
				using (IApp app = location.ActiveApp(appIdentifier, session))
				{
					NxInfo info = app.GetGenericObject(objectIdentifier).GetInfo();
					path = path + ((info.Type == "sheet") ? "&sheet=" : "&obj=") + objectIdentifier;
				}
			}
			bool secure = location.ServerUri.Scheme == "wss" || location.ServerUri.Scheme == "https";
			return new Uri(string.Format("http{0}://{1}{2}{3}", secure ? "s" : "", location.ServerUri.Host, secure ? "" : (":" + location.ServerUri.Port.ToString()), path));
		}

		private static string MakeUrl(IAppIdentifier appIdentifier, VisualizationOptions options, CallbackOptions callback, string sessionToken)
		{
			string url = "/single?appid=" + Uri.EscapeDataString(appIdentifier.AppId);
			if (options != VisualizationOptions.None)
			{
				// A flags enum's ToString yields comma-separated names such as "CurrentSelection,
				// Debug", which the replacements turn into "currsel, debug".
				url = url + "&opt=" + string.Join(", ", options.ToString());
				url = url.Replace("CurrentSelection", "currsel");
				url = url.Replace("Debug", "debug");
				url = url.Replace("NoAnimate", "noanimate");
			}
			if (callback != CallbackOptions.None)
			{
				url = url + "&callback=" + callback.ToString();
				// Callback names are mapped to URL tokens: InternetExplorer becomes "test" and
				// Others becomes "external".
				url = url.Replace("InternetExplorer", "test");
				url = url.Replace("Others", "external");
			}
			string identity = sessionToken;
			// An identity parameter is added only when the token contains "/identity/", using the
			// text after its last occurrence: "abc/identity/xyz" adds "&identity=xyz"; null or
			// empty tokens add nothing.
			if (sessionToken != null && sessionToken.Contains("/identity/"))
			{
				identity = sessionToken.Split(new string[1]
				{
					"/identity/"
				}, StringSplitOptions.None).Last();
				url = url + "&identity=" + identity;
			}
			return url;
		}

		private static string MakeUrl(IAppIdentifier appIdentifier, VisualizationOptions options, CallbackOptions callback, ISession session)
		{
			// A null session becomes an empty token, so no identity parameter is written.
			return MakeUrl(appIdentifier, options, callback, (session == null) ? string.Empty : session.SessionToken);
		}
	}
}
