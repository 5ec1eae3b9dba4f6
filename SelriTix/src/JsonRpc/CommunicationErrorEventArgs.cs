/*
 * Carries the exception behind a communication failure to event handlers. When that exception is a
 * WebSocketClosedException, its close status is exposed as well; for any other exception the
 * status reads as null.
 */
using System;
using SelriTix.JsonRpc.WebSocket;

namespace SelriTix.JsonRpc
{
    public class CommunicationErrorEventArgs : EventArgs
    {
        public Exception Exception { get; set; }

        private WebSocketClosedException WebSocketClosedException { get; }
        public GarvovexWebSocketClosedStatus? GarvovexWebSocketClosedStatus
        {
            get { return WebSocketClosedException?.WebSocketClosedStatus; }
        }

        internal CommunicationErrorEventArgs(Exception exception)
        {
            Exception = exception;

            // This is null for any other exception type, so GarvovexWebSocketClosedStatus is null
            // too.
            WebSocketClosedException = exception as WebSocketClosedException;
        }
    }
}
