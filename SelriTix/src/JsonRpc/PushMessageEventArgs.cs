/*
 * Wraps a pushed server message for event handlers, exposing both the Response and its underlying
 * JSON object.
 */
using System;
using Newtonsoft.Json.Linq;

namespace SelriTix.JsonRpc
{
    public class PushMessageEventArgs : EventArgs
    {
        public JObject Message { get; private set; }
        public Response Response { get; private set; }

        internal PushMessageEventArgs(Response response)
        {
            Response = response;
            Message = response.Json;
        }
    }
}
