using System;
using System.Collections.Generic;
using SelriTix.JsonRpc.WebSocket;

namespace SelriTix.JsonRpc
{
    /// <summary>
    /// This class generates IWebSocketSession implementations. By calling SetWebSocketFactory it is possible to override the
    /// default behavior of this class, and return custom implementations
    /// </summary>
    internal class WebSocketFactory : IWebSocketFactory
    {
        // The current factory instance
        private static IWebSocketFactory _factory;
        private static readonly object WsFactoryLock = new object();

        /// <summary>
        /// Set a custom web socket factory. Specify null to reset factory
        /// </summary>
        internal static void SetWebSocketFactory(IWebSocketFactory factory)
        {
            // The lock serializes writers; passing null makes the next read build a fresh default
            // factory.
            lock (WsFactoryLock)
            {
                _factory = factory;
            }
        }

        /// <summary>
        /// Get the current web socket factory, either default or custom
        /// </summary>
        public static IWebSocketFactory GetWebSocketFactory()
        {
            // The unlocked check skips the lock once a factory exists; the second check stops two
            // threads that both saw null from each creating a default.
            if (_factory == null)
            {
                lock (WsFactoryLock)
                {
                    if (_factory == null)
                        _factory = new WebSocketFactory();
                }
            }

            return _factory;
        }


        /// <summary>
        /// Sets the path and session headers on the connection settings
        /// and returns a new web socket session.
        /// </summary>
        public IWebSocketSession GetWebSocketSession(Uri uri, string sessionToken, ConnectionSettings connectionSettings)
        {
            connectionSettings.WebSocketPath = uri.AbsolutePath;
            // This overwrites any earlier session header in the dictionary, so the latest token
            // wins.
            connectionSettings.HeadersToInject["X-Garvovex-Session"] = sessionToken;
            
            // Every injected header is copied into the user headers, replacing entries with the
            // same key.
            foreach (KeyValuePair<string,string> headerToInject in connectionSettings.HeadersToInject)
            {
                connectionSettings.CustomUserHeaders[headerToInject.Key] = headerToInject.Value;
            }

            // The session is built without the uri or settings, so the settings changed above are
            // the only place they travel.
            return new SystemNetWebSocketSession();
        }
    }
}
