using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using SelriTix.Engine;
using SelriTix.Engine.Communication;

namespace SelriTix.Client
{
    public static class SelectionExtensions
    {
        private static readonly object ExtendedCurrentSelectionsLock = new object();
        /// <summary>
        /// One cached task per app, shared by every caller that passes that app; an entry goes
        /// with its app. The table is thread-safe, so the unlocked fast-path read needs no lock.
        /// </summary>
        private static readonly ConditionalWeakTable<IApp, Task<IExtendedCurrentSelection>> ExtendedCurrentSelectionTasks = new();

        /// <summary>
        /// Returns the IExtendedCurrentSelection interface on the provided selection application.
        /// </summary>
        /// <param name="source">The source.</param>
        public static IExtendedCurrentSelection GetExtendedCurrentSelection(this IApp source)
        {
            return GarvovexConnection.AwaitResponse(GetExtendedCurrentSelectionAsync(source), "GetExtendedCurrentSelection", source.Session.CancellationToken);
        }

        /// <summary>
        /// Returns the IExtendedCurrentSelection interface on the provided selection application.
        /// </summary>
        /// <param name="source">The source.</param>
        public static Task<IExtendedCurrentSelection> GetExtendedCurrentSelectionAsync(this IApp source)
        {
            // This drops a cached task whose session has been disposed, or whose creation failed,
            // so the next step builds a fresh object instead of handing back a dead one.
            lock (ExtendedCurrentSelectionsLock)
            {
                //workaround, task seems not to be disposed with session
                if (ExtendedCurrentSelectionTasks.TryGetValue(source, out var cachedTask) && SessionIsDisposed(cachedTask))
                {
                    ExtendedCurrentSelectionTasks.Remove(source);
                }
            }

            if (ExtendedCurrentSelectionTasks.TryGetValue(source, out var extendedCurrentSelectionTask))
            {
                return extendedCurrentSelectionTask;
            }

            // This is a double-checked lock. Another thread may have filled the cache between the
            // unlocked check and this lock, so the cache is checked again before anything is
            // created.
            lock (ExtendedCurrentSelectionsLock)
            {
                if (ExtendedCurrentSelectionTasks.TryGetValue(source, out extendedCurrentSelectionTask))
                {
                    return extendedCurrentSelectionTask;
                }

                var properties = new ExtendedCurrentSelectionProperties
                {
                    Info = new NxInfo
                    {
                        Type = "ExtendedCurrentSelection"
                    }
                };

                // The task is stored before it completes, so concurrent callers share one creation
                // request rather than each creating a session object.
                extendedCurrentSelectionTask =
                    source.CreateGenericSessionObjectAsync(properties)
                        .ContinueWith<IExtendedCurrentSelection>(task =>
                        {
                            // The cast assumes the engine created an ExtendedCurrentSelection for
                            // this type. Any other result throws InvalidCastException inside the
                            // continuation.
                            var result = (ExtendedCurrentSelection) task.Result;
                            result.CurrentSelections = source.GetCurrentSelection();
                            return result;
                        });
                ExtendedCurrentSelectionTasks.Add(source, extendedCurrentSelectionTask);
                return extendedCurrentSelectionTask;
            }
        }

        /// <summary>
        /// This returns true for a faulted or cancelled task, and for a completed task whose object
        /// throws ObjectDisposedException when its session is read. A null or pending task counts
        /// as live.
        /// </summary>
        private static bool SessionIsDisposed(Task<IExtendedCurrentSelection> extendedCurrentSelectionTask)
        {
            if (extendedCurrentSelectionTask == null || !extendedCurrentSelectionTask.IsCompleted)
            {
                return false;
            }

            if (!extendedCurrentSelectionTask.IsCompletedSuccessfully)
            {
                return true;
            }

            try
            {
                // ReSharper disable once UnusedVariable
                var session = extendedCurrentSelectionTask.Result.Properties.Session.Session;
            }
            catch (System.ObjectDisposedException)
            {
                return true;
            }

            return false;
        }
    }
}
