/*
 * Implements IAsyncResult around a ManualResetEvent. The owner of the operation calls OnCompleted
 * to signal the wait handle and then run the callback, while callers can poll IsCompleted or wait
 * on AsyncWaitHandle. Dispose closes the event, drops the callback and state, and raises Disposed.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

namespace PrilaRio.dnaFusion.Flex.Companion
{
    internal class AsyncResult : IAsyncResult, IDisposable
    {
        private AsyncCallback _AsyncCallback;
        private object _State;
        private ManualResetEvent _ManualResetEvent;
        private bool _IsDisposed;

        private event EventHandler _Disposed;

        public AsyncResult(AsyncCallback callback, object state)
        {
            _AsyncCallback = callback;
            _State = state;
            _ManualResetEvent = new ManualResetEvent(false);
        }

        /// <summary>
        /// Signals before calling back, so a callback that checks IsCompleted or waits on the
        /// handle sees the operation as done; the callback runs on the thread that calls
        /// OnCompleted.
        /// </summary>
        public virtual void OnCompleted()
        {
            _ManualResetEvent.Set();

            if (_AsyncCallback != null)
            {
                _AsyncCallback(this);
            }
        }

        public object AsyncState
        {
            get { return _State; }
        }

        public WaitHandle AsyncWaitHandle
        {
            get { return _ManualResetEvent; }
        }

        public bool CompletedSynchronously
        {
            // Always false; completion is reported only through OnCompleted.
            get { return false; }
        }

        public bool IsCompleted
        {
            // A zero timeout makes this a non-blocking check of whether OnCompleted has run.
            get { return _ManualResetEvent.WaitOne(0, false); }
        }

        [Browsable(false)]
        public bool IsDisposed
        {
            get { return _IsDisposed; }
        }

        public event EventHandler Disposed
        {
            add { _Disposed += value; }
            remove { _Disposed -= value; }
        }

        public void Dispose()
        {
            // The flag check means that calling Dispose again does not run Dispose(true) or raise
            // Disposed a second time.
            if (!_IsDisposed)
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            try
            {
                // After this block AsyncWaitHandle returns null and the callback and state are
                // released.
                if (disposing)
                {
                    _ManualResetEvent.Close();
                    _ManualResetEvent = null;
                    _State = null;
                    _AsyncCallback = null;

                    var handler = _Disposed;

                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }
            finally
            {
                // Set in finally so the object counts as disposed even if a Disposed handler
                // throws.
                _IsDisposed = true;
            }
        }

        /// <summary>
        /// For derived types to call at the start of members that must not run after disposal.
        /// </summary>
        protected void CheckDisposed()
        {
            if (_IsDisposed)
            {
                string typeName = GetType().FullName;
                throw new ObjectDisposedException(
                    typeName,
                    string.Format(CultureInfo.InvariantCulture, "Cannot access a disposed {0}.", typeName));
            }
        }
    }
}
