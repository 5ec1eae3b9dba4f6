/*
 * The interface that engine objects use to send requests and resolve remote objects through a
 * connection, together with extension methods that make the static blocking wait of
 * GarvovexConnection callable directly on a task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Request = SelriTix.Engine.Communication.IO.Request;
using Response = SelriTix.Engine.Communication.IO.Response;

namespace SelriTix.Engine.Communication
{
    /// <summary>
    /// The connection an engine object talks through.
    /// </summary>
    public interface IGarvovexConnection : IDisposable
    {
        IHub Hub { get; set; }
        IApp App { get; set; }
        ISession Session { get; }
        string SessionToken { get; }
        CancellationToken CancellationToken { get; }
        Uri ServerUri { get; }
        Task SendAsync(Request request);
        /// <summary>
        /// continueWith turns the Response into the typed result of the returned task.
        /// </summary>
        Task<T> SendAsync<T>(Request request, Func<Response, T> continueWith);
        Task<T> GetQixObject<T>(string id, Func<AsyncHandle, Func<Response, T>, string, Task<T>> taskFactory, Func<Response, T> onResponse) where T : QixClassBase;
        void Log(string source, string message);
    }
}

namespace SelriTix.Engine
{
    /// <summary>
    /// Each method forwards the task, context and token unchanged to
    /// GarvovexConnection.AwaitResponse.
    /// </summary>
    public static class GarvovexConnectionExtensions
    {
        /// <summary>
        /// Blocks until the task ends, as Communication.GarvovexConnection.AwaitResponse does.
        /// </summary>
        public static T AwaitResponse<T>(this Task<T> task, string context, CancellationToken cancellationToken)
        {
            return Communication.GarvovexConnection.AwaitResponse(task, context, cancellationToken);
        }

        /// <summary>
        /// The form for tasks without a result.
        /// </summary>
        public static void AwaitResponse(this Task task, string context, CancellationToken cancellationToken)
        {
            Communication.GarvovexConnection.AwaitResponse(task, context, cancellationToken);
        }
    }
}
