using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace SelriTix.Engine.Communication.IO
{
    /// <summary>
    /// A response whose values are read with the connection's serializer, so handles become the
    /// connection's objects and structures carry the connection.
    /// </summary>
    public class Response : JsonRpc.Response
    {
        private readonly GarvovexConnection _connection;

        internal Response(JObject response, GarvovexConnection connection) : base(response)
        {
            _connection = connection;
        }

        /// <summary>
        /// The value at the dotted path name, or default(T) when it is absent.
        /// </summary>
        public T Value<T>(string name) => Value(name, _connection.Deserialize<T>);

        /// <summary>
        /// The member name of "result", e.g. Result&lt;string&gt;("qReturn").
        /// </summary>
        public T Result<T>(string name) => Result(name, _connection.Deserialize<T>);

        public Task<T> ResultAsync<T>(string name) => ResultAsync(name, token => _connection.DeserializeAsync<T>(token));
    }
}
