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
        /// A single cached task is shared by every caller in the process, whatever app is passed.
        /// It is volatile so the unlocked fast-path read sees the latest assignment.
        /// </summary>
        private static volatile Task<IExtendedCurrentSelection> _extendedCurrentSelectionTask;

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
            // This drops a cached task whose session has been disposed, so the next step builds a
            // fresh object instead of handing back one bound to a dead session.
            lock (ExtendedCurrentSelectionsLock)
            {
                //workaround, task seems not to be disposed with session
                if (SessionIsDisposed(_extendedCurrentSelectionTask))
                {
                    _extendedCurrentSelectionTask = null;
                }
            }

            if (_extendedCurrentSelectionTask != null)
            {
                return _extendedCurrentSelectionTask;
            }

            // This is a double-checked lock. Another thread may have filled the cache between the
            // unlocked check and this lock, so the cache is checked again before anything is
            // created.
            lock (ExtendedCurrentSelectionsLock)
            {
                if (_extendedCurrentSelectionTask != null)
                {
                    return _extendedCurrentSelectionTask;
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
                return _extendedCurrentSelectionTask =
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
            }
        }

        /// <summary>
        /// This returns true only for a completed task whose object throws ObjectDisposedException
        /// when its session is read. A null or pending task counts as live.
        /// </summary>
        private static bool SessionIsDisposed(Task<IExtendedCurrentSelection> extendedCurrentSelectionTask)
        {
            if (extendedCurrentSelectionTask == null || !extendedCurrentSelectionTask.IsCompleted)
            {
                return false;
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
