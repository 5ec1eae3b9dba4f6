using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace SelriTix.JsonRpc
{
    /// <summary>
    /// One JSON-RPC 2.0 call. Call holds the members that are sent:
    /// {"jsonrpc":"2.0","id":N,"method":M,"handle":H,"params":[...] or {...}}.
    /// </summary>
    public class Request
    {
        private static int _lastId;

        public int Id { get; }

        public string Method { get; }

        public int Handle { get; }

        internal Dictionary<string, object> Call { get; }

        /// <summary>
        /// Without argument names the arguments go positionally as an array. With names they go
        /// as an object, and a null argument is left out.
        /// </summary>
        public Request(int handle, string method, IEnumerable<string> argumentNames = null, params object[] arguments)
            : this(handle, method, null, argumentNames, arguments)
        {
        }

        public Request(int handle, string method, bool? delta, IEnumerable<string> argumentNames, object[] arguments)
        {
            Id = Interlocked.Increment(ref _lastId);
            Method = method;
            Handle = handle;
            Call = new Dictionary<string, object>
            {
                { "jsonrpc", "2.0" },
                { "id", Id },
                { "method", method },
                { "handle", handle },
                { "params", MakeParams(argumentNames, arguments ?? new object[0]) }
            };
            if (delta != null)
                Call.Add("delta", delta.Value);
        }

        /// <summary>
        /// Copies the members of src, id included, so the copy answers to the same response.
        /// </summary>
        public Request(Request src)
        {
            Id = src.Id;
            Method = src.Method;
            Handle = src.Handle;
            Call = new Dictionary<string, object>(src.Call);
        }

        private static object MakeParams(IEnumerable<string> argumentNames, object[] arguments)
        {
            if (argumentNames == null)
                return arguments;

            var named = new Dictionary<string, object>();
            foreach (var pair in argumentNames.Zip(arguments, (name, value) => new { name, value }))
            {
                if (pair.value != null)
                    named[pair.name] = pair.value;
            }
            return named;
        }
    }
}
