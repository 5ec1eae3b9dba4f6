/*
 * Wraps one received JSON-RPC message as a JObject and reads parts of it by JSON path. Value
 * selects any path, Result prefixes "result." and Return reads "result.qReturn". Each hands the
 * token, which may be null, to a caller-supplied deserializer, and the async variants do the same
 * with a task-returning deserializer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SelriTix.JsonRpc
{
    public class Response
    {
        internal JObject Json { get; }

        /// <summary>
        /// Only the presence of an "error" token counts; passing false keeps SelectToken from
        /// throwing when the path is absent.
        /// </summary>
        internal bool IsError => Json.SelectToken("error", false) != null;
        /// <summary>
        /// A missing id yields -2 instead of throwing.
        /// </summary>
        internal int Id => Json.SelectToken("id")?.Value<int>() ?? -2;

        internal IEnumerable<string> Keys => Json.Properties().Select(property => property.Name);

        internal Response(JObject response)
        {
            Json = response;
        }

        internal bool ContainsKey(string name)
        {
            return Json.SelectToken(name) != null;
        }

        public T Value<T>(string name, Func<JToken, T> deserializer) => deserializer(Json.SelectToken(name));

        public T Result<T>(string name, Func<JToken, T> deserializer) => Value("result." + name, deserializer);

        public T Return<T>(Func<JToken, T> deserializer) => Result("qReturn", deserializer);
        public Task<T> ValueAsync<T>(string name, Func<JToken, Task<T>> deserializer) => deserializer(Json.SelectToken(name));

        public Task<T> ResultAsync<T>(string name, Func<JToken, Task<T>> deserializer) => ValueAsync("result." + name, deserializer);

        public Task<T> ReturnAsync<T>(Func<JToken, Task<T>> deserializer) => ResultAsync("qReturn", deserializer);

        public override string ToString()
        {
            return ToString(Formatting.None, new JsonConverter[0]);
        }

        public virtual string ToString(Formatting formatting)
        {
            return ToString(formatting, new JsonConverter[0]);
        }

        public string ToString(Formatting formatting, JsonConverter[] converters)
        {
            return Json.ToString(formatting, converters);
        }
    }
}
