/*
 * Buffers timestamped log lines in a concurrent queue and writes them to one or more text writers
 * on a background task. WriteLine enqueues a write action, clears the empty signal and wakes the
 * worker. The worker drains the queue, flushes every writer and sets the empty signal, which Flush
 * waits on. Construction registers the instance on GarvovexConnection and starts the worker.
 * Dispose wakes the worker with the stop flag set, waits for it to end and clears that
 * registration.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SelriTix.Engine.Communication
{
    public class DebugConsole : IDisposable
    {
        private readonly ConcurrentQueue<Action<TextWriter>> _messageQueue = new ConcurrentQueue<Action<TextWriter>>();
        private readonly AutoResetEvent _enqueueEvent = new AutoResetEvent(false);
        private readonly ManualResetEvent _emptyEvent = new ManualResetEvent(true);
        private readonly TextWriter[] _writers;
        private readonly Task _queueProcessor;
        /// <summary>
        /// When more messages than this are waiting, the worker drops the oldest down to this
        /// count; for example, 10,250 queued drops 250.
        /// </summary>
        private const int QueueSizeLimit = 10000;
        private bool _disposed;
        private bool _disposing;

        public DebugConsole() : this(Console.Out)
        {
        }

        public DebugConsole(TextWriter writer) : this(new[] { writer })
        {
        }

        public DebugConsole(TextWriter[] writers)
        {
            _writers = writers;
            GarvovexConnection.DebugConsole = this;
            _queueProcessor = Task.Run(() => ProcessQueue(_enqueueEvent, _messageQueue));
        }

        private void ProcessQueue(WaitHandle enqueueEvent, ConcurrentQueue<Action<TextWriter>> messageQueue)
        {
            while (true)
            {
                // An AutoResetEvent lets one wake drain every queued message, so several WriteLine
                // calls between wakes are handled in one pass.
                enqueueEvent.WaitOne();

                // Checked right after waking, so messages still queued when disposal begins are
                // not written.
                if (_disposing)
                    break;

                var skippedCount = 0;
                Action<TextWriter> messageAction;
                while (messageQueue.Count > QueueSizeLimit)
                {
                    messageQueue.TryDequeue(out messageAction);
                    skippedCount++;
                }

                if (skippedCount > 0)
                {
                    foreach (var writer in _writers)
                        writer.WriteLine("### Queue size limit of {0} reached. Skipped {1} log messages.", QueueSizeLimit, skippedCount);
                }

                while (messageQueue.TryDequeue(out messageAction))
                    _writers.ToList().ForEach(messageAction);

                _writers.ToList().ForEach(w => w.Flush());
                _emptyEvent.Set();
            }
        }

        public void Flush()
        {
            _emptyEvent.WaitOne();
        }

        public void WriteLine(string text)
        {
            var textWithTimeStamp = "[" + DateTime.Now.ToString("yyyy-MMM-ddTHH:mm:ss.fff") + "] " + text;
            // Reset before enqueuing so that Flush blocks until the worker has written this
            // message.
            _emptyEvent.Reset();
            _messageQueue.Enqueue(w => w.WriteLine(textWithTimeStamp));
            _enqueueEvent.Set();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!_disposed && disposing)
            {
                _disposing = true;
                _enqueueEvent.Set();
                _queueProcessor.Wait();
                GarvovexConnection.DebugConsole = null;
            }

            _disposed = true;
        }
    }
}
