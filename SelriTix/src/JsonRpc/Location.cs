/*
 * Describes a server endpoint and chooses how to connect to it. Each public As… method passes its
 * authentication mode to the shared ConnectionSettings and then calls OpenAs, which layers the
 * custom user cookies and headers on top of the headers that mode set. Factory methods build
 * instances from a Uri or a string. GetWebsocketUri later joins the server URI with the session's
 * application path, TTL and parameters.
 */
using Newtonsoft.Json;
using SelriTix.JsonRpc.WebSocket;
using System;
using System.Globalization;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace SelriTix.JsonRpc
{
	public class Location : GenericLocation, ILocation
	{
		public string VirtualProxyPath
		{
			// Reads and writes go straight to ConnectionSettings, so a value set after a
			// connection mode is chosen still changes GetWebsocketUri.
			get { return ConnectionSettings.VirtualProxyPath; }
			set { ConnectionSettings.VirtualProxyPath = value; }
		}

		public static ILocation FromUri(Uri uri)
		{
			return new Location(uri);
		}

		public static ILocation FromUri(string uri)
		{
			// A null or malformed string makes the Uri constructor throw before any Location is
			// built.
			return FromUri(new Uri(uri));
		}

		internal Location(Uri serverUri) : base(serverUri)
		{
			// This check runs only after the base constructor has already received serverUri.
			if (serverUri == null)
			{
				throw new ArgumentNullException("serverUri", "Must specify server Uri");
			}
		}

		internal override ConnectionSettings GetDefaultConnectionSettings()
		{
			// With no explicit As… call, the connection defaults to NTLM via proxy, with true
			// passed to that settings call.
			var settings = new ConnectionSettings(_serverUri);
			settings.AsNtlmUserViaProxy(true);
			return settings;
		}

		public override Uri GetWebsocketUri(ISession session, string wsParameters)
		{
			// A path "vp" becomes "/vp/", so the result starts "/vp/app/…"; a blank path adds
			// nothing and the relative URI starts with "app/".
			string virtualProxyPath = String.IsNullOrWhiteSpace(ConnectionSettings.VirtualProxyPath) ? string.Empty : "/" + ConnectionSettings.VirtualProxyPath + "/";
			// A negative TTL leaves the segment out, while a TTL of 30 adds "/ttl/30".
			string ttl = session.Ttl < 0 ? string.Empty : "/ttl/" + session.Ttl.ToString();
			string relWebsocketUri = $"{virtualProxyPath}app/{session.ApplicationPath}{ttl}{GetCombinedParameters(wsParameters)}";
			//We use 2 params for url generation. ServerUri presents https://localhost:443/ And relWebsocketUri represents qps/app/AppPath
			return new Uri(ServerUri, relWebsocketUri);
		}

		#region IDisposable Support

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private void Dispose(bool disposing)
		{

		}

		private void OpenAs()
		{
			// Custom cookies are appended to any Cookie header the mode already set, with ";"
			// between them and no doubled ";" after a trailing one. For example, "a=1" plus b=2
			// and c=3 gives "a=1;b=2;c=3", and with no header the result is "b=2;c=3".
			var cookie = ConnectionSettings.HeadersToInject["Cookie"];
			var separator = ";";
			if (cookie == null) separator = "";
			else if (cookie.EndsWith(";"))
				separator = "";
			foreach (var pair in CustomUserCookies)
			{
				ConnectionSettings.HeadersToInject["Cookie"] += separator + pair.Key + "=" + pair.Value;
				separator = ";";
			}

			// Custom headers replace any header with the same name, including a Cookie header
			// built above.
			foreach (var pair in CustomUserHeaders)
			{
				ConnectionSettings.HeadersToInject[pair.Key] = pair.Value;
			}
		}

		private void AdjustOrigin(bool proxyUsesSsl)
		{
			string origin = string.Format(CultureInfo.InvariantCulture, "http{0}://{1}", (proxyUsesSsl ? "s" : ""),
				ServerUri.Host);
			ConnectionSettings.HeadersToInject["Origin"] = origin;
		}

		public void AsDirectConnection(string userDirectory, string userId,
			X509Certificate2Collection certificateCollection, bool certificateValidation = true)
		{
			// An explicit port in the base URI wins, while a URI on its scheme's default port
			// falls back to 4747.
			int enginePort = ConnectionSettings.BaseUri.IsDefaultPort ? 4747 : ConnectionSettings.BaseUri.Port;
			AsDirectConnection(userDirectory, userId, certificateCollection, enginePort, certificateValidation);
		}

		public void AsDirectConnection(string userDirectory, string userId,
			X509Certificate2Collection certificateCollection, int enginePort, bool certificateValidation = true)
		{
			ConnectionSettings.AsDirectConnection(userDirectory, userId, enginePort, certificateValidation, certificateCollection);
			// OpenAs must run after the settings call so custom cookies and headers are added to
			// the headers that mode produced.
			OpenAs();
		}

		public void AsDirectConnectionToPersonalEdition()
		{
			// As with the direct connection, an explicit base URI port wins, and 4848 is used
			// otherwise.
			AsDirectConnectionToPersonalEdition(
				ConnectionSettings.BaseUri.IsDefaultPort ? 4848 : ConnectionSettings.BaseUri.Port);
		}

		public void AsDirectConnectionToPersonalEdition(int enginePort)
		{
			ConnectionSettings.AsDirectConnectionToDesktop(enginePort);
			OpenAs();
		}

		public void AsAnonymousUserViaProxy(bool certificateValidation = true)
		{
			ConnectionSettings.AsAnonymousUserViaProxy(certificateValidation);
			OpenAs();
		}

		public void AsExistingSessionViaProxy(string sessionId, string cookieHeaderName, bool certificateValidation = true)
		{
			ConnectionSettings.AsExistingSessionViaProxyAsync(sessionId, cookieHeaderName, certificateValidation);
			OpenAs();
		}

		public void AsTicketViaProxy(string ticket, bool certificateValidation = true)
		{
			ConnectionSettings.AsTicketViaProxyAsync(ticket, certificateValidation);
			OpenAs();
		}
		public void AsNtlmUserViaProxy(NetworkCredential loginCredentials = null, bool certificateValidation = true)
		{
			ConnectionSettings.AsNtlmUserViaProxy(loginCredentials, certificateValidation);
			OpenAs();
		}
		public void AsJwtViaProxy(string key, bool certificateValidation = true)
		{
			ConnectionSettings.AsJwtViaProxy(key, certificateValidation);
			OpenAs();
		}
		public void AsStaticHeaderUserViaProxy(string headerUserId, string headerAuthenticationHeaderName, bool certificateValidation = true)
		{
			ConnectionSettings.AsStaticHeaderUserViaProxy(headerUserId, headerAuthenticationHeaderName, certificateValidation);
			OpenAs();
		}
		#endregion
	}
}
