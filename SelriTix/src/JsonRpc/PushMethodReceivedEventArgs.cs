/*
 * Reads the method name as a string and the params token as it stands from a pushed message's
 * JSON.
 */
using Newtonsoft.Json.Linq;

namespace SelriTix.JsonRpc
{
    public class PushMethodReceivedEventArgs
    {
        public string Method { get; }
        public JToken Params { get; }

        public PushMethodReceivedEventArgs(Response response)
        {
            this.Method = response.Json["method"].Value<string>();
            this.Params = response.Json["params"];
        }
    }
}
