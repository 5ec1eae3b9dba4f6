using SelriTix.JsonRpc.WebSocket;
using System;


namespace SelriTix.JsonRpc
{
    /// <summary>
    /// Represents an JSON-RPC WebSocket using
    /// token and JSON-RPC WebSocket request.
    /// </summary>
    public class Session : ISession
    {
        private static ISession _default;
        /// <summary>
        /// Get the default session object.
        /// </summary>
        public static ISession Default
        {
            get
            {
                // The first call creates the shared session; the field is read and set without a
                // lock, so concurrent first calls may each create a session.
                return _default ?? (_default = new Session());
            }
        }
        /// <summary>
        /// Creates a random SessionToken for the JSON-RPC WebSocket session.
        /// </summary>
        public static ISession Random
        {
            get
            {
                // Each read returns a new session whose token is a fresh GUID, so no two callers
                // share it.
                return new Session(token: Guid.NewGuid().ToString());
            }
        }

        /// <summary>
        /// Get and set JSON-RPC WebSocket application path.
        /// </summary>
        public string ApplicationPath { get; set; }

        /// <summary>
        /// Get and set the session token.
        /// </summary>
        public string SessionToken { get; set; }
        
        /// <summary>
        /// Get and set time-to-live.
        /// </summary>
        public int Ttl { get; set; } = -1;

        /// <summary>
        /// Initialize a new instance of <see cref="Session"/> class using
        /// the specified application name.
        /// </summary>
        /// <param name="path">
        /// The path to be used as JSON-RPC application path 
        /// and/or as SessionToken header value in JSON-RPC session.
        /// </param>
        /// <param name="token">
        /// The SessionToken RFC-7230 
        /// compliant HTTP header value for JSON-RPC WebSocket connection establishment.
        /// </param>
        internal Session (string path = null, string token = null)
        {
            // A null path becomes an empty string, so the token fallback below never sees null.
            this.ApplicationPath = path??string.Empty;
            
            // The token is sent as given; with no token it is the path, so with no token and no
            // path it is "", and with path "app" it is "app".
            this.SessionToken = token ?? this.ApplicationPath;
        }
    }
}
