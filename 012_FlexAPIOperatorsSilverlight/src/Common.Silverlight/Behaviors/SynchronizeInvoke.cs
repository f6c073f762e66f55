using System.Threading;
using System.ComponentModel;
using System.Windows;

namespace System.Windows.Threading
{
    /// <summary>
    /// Syncronizes invocation to a Dispatcher. Specializes in making Dispatcher function like ISynchronizeInvoke.
    /// </summary>
    /// <remarks>
    /// The main feature of note of this class, is it will automatically discover the current instance
    /// of the Dispatcher, as long as it has been created from a user interface thread. If you are creating
    /// a SynchronizeInvoke from a non-user interface thread, you will need to call "Initialize" from a user 
    /// interface thread first.
    /// </remarks>
    public class SynchronizeInvoke : ISynchronizeInvoke
    {
        private Dispatcher _instance;
        /// <summary>
        /// Null until first checked, then caches whether the design tool is running so it is read
        /// once.
        /// </summary>
        private bool? _designer = null;

        /// <summary>
        /// The dispatcher is required here, so every constructed instance holds one.
        /// </summary>
        public SynchronizeInvoke(Dispatcher dispatcher)
        {
            Initialize(dispatcher);
        }

        private void RequireInstance()
        {
            if (!_designer.HasValue)
                _designer = DesignerProperties.IsInDesignTool;

            if (_designer == true)
                return;

            try
            {
                // A null RootVisual or a call off the UI thread throws here; either becomes
                // InvalidOperationException with the cause inside.
                _instance = (Application.Current.RootVisual as DependencyObject).Dispatcher;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("The first time SmartDispatcher is used must be from a user interface thread. Consider having the application call Initialize, with or without an instance.", ex);
            }

            if (_instance == null)
                throw new InvalidOperationException("Unable to find a suitable Dispatcher instance.");
        }

        public void Initialize()
        {
            if (_instance == null)
                RequireInstance();
        }

        public void Initialize(Dispatcher dispatcher)
        {
            if (dispatcher == null)
                throw new ArgumentNullException("dispatcher");

            _instance = dispatcher;

            if (!_designer.HasValue)
                _designer = DesignerProperties.IsInDesignTool;
        }

        public bool CheckAccess()
        {
            if (_instance == null)
                RequireInstance();

            return _instance.CheckAccess();
        }

        public bool InvokeRequired
        {
            get
            {
                if (_instance == null)
                    RequireInstance();

                // Always false in the design tool, so callers run the delegate directly.
                return (!_instance.CheckAccess() && (_designer != true));
            }
        }

        public IAsyncResult BeginInvoke(Delegate method, object[] args)
        {
            // Need a wrapper for the async "response", but really pass through the result.
            AsyncResult result = new AsyncResult();
            ManualResetEvent completed = new ManualResetEvent(false);
            result.AsyncWaitHandle = completed;

            // The result is returned before the delegate runs; AsyncState receives its return
            // value, not caller state.
            _instance.BeginInvoke(() =>
            {
                try
                {
                    result.AsyncState = method.DynamicInvoke(args);
                }
                finally
                {
                    // Runs even when the delegate throws, so a waiting EndInvoke is released; the
                    // exception is not passed on and AsyncState stays null.
                    result.IsCompleted = true;
                    completed.Set();
                }
            });

            return result;
        }

        /// <summary>
        /// Do not call this on the dispatcher thread before completion: the queued work runs there
        /// and cannot start while it blocks.
        /// </summary>
        public object EndInvoke(IAsyncResult result)
        {
            // If it isn't complete, we want to block.
            if (!result.IsCompleted)
                result.AsyncWaitHandle.WaitOne();

            return result.AsyncState;
        }

        public object Invoke(Delegate method, object[] args)
        {
            // On the dispatcher thread the delegate runs inline, because queueing it and then
            // waiting would block the thread that must run it.
            if (_instance.CheckAccess())
                return method.DynamicInvoke(args);

            return EndInvoke(BeginInvoke(method, args));
        }

        private class AsyncResult : IAsyncResult
        {
            public object AsyncState { get; set; }

            public WaitHandle AsyncWaitHandle { get; set; }

            public bool CompletedSynchronously { get { return IsCompleted; } }

            public bool IsCompleted { get; set; }
        }
    }
}
