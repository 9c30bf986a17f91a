using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Diagnostics;
using ESRI.ArcGIS.Desktop.Threading;
using System.Threading;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Threading
{
    public sealed partial class BackgroundWorker : Component
    {
        // Save memory - don't create one ThreadPool for every BackgroundWorker. Just use one shared ThreadPool.
        private static ESRI.ArcGIS.Desktop.Threading.ThreadPool _sThreadPool;
        /// <summary>
        /// Guards the three progress fields as one unit, so the main thread never reads a message
        /// from one ReportProgress call paired with the estimate from another.
        /// </summary>
        private Object _lock;
        private Request _request;
        private volatile int _progressEstimate;
        private volatile string _progressMessage;
        private volatile bool _raiseProgressChanged;

        // Static callback for worker thread - gets called on the worker thread to do the work
        private static object WorkerCallback(Request request)
        {
            string traceText = null;
            Exception exception = null;
            WorkerResultInternal workerResult = null;

            // AsyncState is set when the work is started; anything other than a
            // WorkerInputInternal means there is no worker to run, so the callback returns null
            // and no result reaches the main thread.
            Object callBackArg = request.AsyncState as WorkerInputInternal;

            if (callBackArg == null)
            {
                return null;
            }

            BackgroundWorker bgWorker = ((WorkerInputInternal)callBackArg).BgWorker;
            // Only names pool threads that have no name yet; a thread's name can be set once, and
            // a second assignment throws.
            if (Thread.CurrentThread.Name == null)
                Thread.CurrentThread.Name = "ESRI BackgroundWorker";

            DoWorkEventArgs doWorkEventArgs = new DoWorkEventArgs(((WorkerInputInternal)callBackArg).Argument);
            // Exceptions from the DoWork handlers are caught here instead of escaping onto the
            // pool thread, and are handed to RunWorkerCompleted through the result.
            try
            {
                bgWorker.OnDoWork(doWorkEventArgs);
            }
            catch (Exception e)
            {
                exception = e;

                traceText = "An exception has been thrown on a BackgroundWorker worker thread: " + exception.Message;
                Trace.WriteLine(traceText);
                if (Logger.IsEnabled(LogSource.Default))
                {
                    Logger.Log(traceText, LogSource.Default);
                }
            }
            // Runs whether DoWork succeeded or threw, so per-thread state is released before the
            // pool thread is reused.
            Internal.Environment.CleanupThread();

            // When DoWork threw, Result is whatever the handler set before the throw, often null;
            // the exception travels with it.
            workerResult =
                new WorkerResultInternal(bgWorker, doWorkEventArgs.Result, exception);

            return workerResult;
        }

        // Static callback for main app thread - gets called on the main app thread to update status 
        private static void UpdateCallback(Request request)
        {
            // Called on the main thread both while the request runs and once when it completes;
            // AsyncState holds the input object before completion and the result object after it.
            if (request.IsCompleted == false)
            {
                // The request is still processing. Check for progress from 
                // the DoWork phase of processing.
                WorkerInputInternal workerInput = null;
                if (request.AsyncState != null)
                {
                    workerInput = request.AsyncState as WorkerInputInternal;
                }
                if (workerInput == null)
                {
                    return;
                }
                BackgroundWorker bgWorker = workerInput.BgWorker;
                if (bgWorker == null)
                {
                    return;
                }
                bgWorker.CheckForProgress();
            }
            else
            {
                // The request is complete. Do the ProgressChanged and RunWorkerCompleted calls
                WorkerResultInternal workerResult = null;
                if (request.AsyncState != null)
                {
                    workerResult = request.AsyncState as WorkerResultInternal;
                }
                if (workerResult == null)
                {
                    return;
                }
                BackgroundWorker bgWorker = workerResult.BackgroundWorker;

                // Drains any progress reported since the last poll, so a final ProgressChanged
                // always comes before RunWorkerCompleted.
                bgWorker.CheckForProgress();

                // Clears _request before the completion handlers run, so IsBusy is false inside
                // RunWorkerCompleted and a handler can start a new run.
                bgWorker.Reset();
                bgWorker.OnRunWorkerCompleted(new RunWorkerCompletedEventArgs(
                    workerResult.Result, workerResult.Exception, request.Canceled));
            }
        }

        /// <summary>
        /// Called from the app's main thread via UpdateCallback
        /// </summary>
        private void CheckForProgress()
        {
            // Copies the pending values and clears them under the lock, then raises the event
            // outside it, so a handler never blocks ReportProgress on the worker thread.
            bool shouldRaiseProgressChanged;
            int progressEstimate;
            string progressMessage;

            using (msclr.@lock lock1 = new msclr.@lock(_lock))
            {
                shouldRaiseProgressChanged = _raiseProgressChanged;
                progressEstimate = _progressEstimate;
                progressMessage = _progressMessage;
                // Clearing means several ReportProgress calls between two polls give one
                // ProgressChanged carrying only the latest values.
                _raiseProgressChanged = false;
                _progressEstimate = 0;
                _progressMessage = null;
            } // unlock
            if (shouldRaiseProgressChanged)
            {
                OnProgressChanged(new ProgressChangedEventArgs(progressEstimate, progressMessage));
            }
        }

        /// <summary>
        /// Leaves the worker idle: IsBusy false, CancellationPending false, no pending progress.
        /// </summary>
        private void Reset()
        {
            _request = null;

            _progressEstimate = 0;
            _progressMessage = null;
            _raiseProgressChanged = false;
        }

        /// <summary>
        /// Called on a worker thread
        /// </summary>
        private void OnDoWork(DoWorkEventArgs e)
        {
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log("BackgroundWorker OnDoWork tid=" + NativeThreadMethods.GetCurrentThreadId(), LogSource.WrapperTrace);
            }

            raise_DoWork(this, e);

            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log("BackgroundWorker Exiting OnDoWork tid=" + NativeThreadMethods.GetCurrentThreadId(), LogSource.WrapperTrace);
            }
        }

        /// <summary>
        /// Called on the app's main thread via UpdateCallback
        /// </summary>
        private void OnProgressChanged(ProgressChangedEventArgs e)
        {
            raise_ProgressChanged(this, e);
        }

        /// <summary>
        /// Called on the app's main thread via UpdateCallback
        /// </summary>
        private void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log("BackgroundWorker OnRunWorkerCompleted tid=" + NativeThreadMethods.GetCurrentThreadId(), LogSource.WrapperTrace);
            }

            raise_RunWorkerCompleted(this, e);

            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log("BackgroundWorker Exiting OnRunWorkerCompleted tid=" + NativeThreadMethods.GetCurrentThreadId(), LogSource.WrapperTrace);
            }
        }

        #region Public Methods (7)

        public BackgroundWorker()
        {
            Internal.Environment.Init();

            _lock = new Object();
            Reset();
        }

        #region Public Method

        /// <summary>
        /// Returns whether or not the worker should quit
        /// </summary>
        public bool CancellationPending
        {
            get
            {
                ESRI.ArcGISExplorer.Internal.Environment.Init();
                bool alreadyCancelled;
                // With no request running, cancellation is never pending, including after
                // completion because Reset has cleared _request.
                if (_request != null)
                {
                    alreadyCancelled = _request.Canceled;
                }
                else
                {
                    alreadyCancelled = false;
                }
                return alreadyCancelled;
            }
        }

        /// <summary>
        /// Returns whether or not processing is busy
        /// </summary>
        public bool IsBusy
        {
            get
            {
                ESRI.ArcGISExplorer.Internal.Environment.Init();
                return (_request != null);
            }
        }

        /// <summary>
        /// Cancels an operation
        /// (ET thread only)
        /// </summary>
        public void CancelAsync()
        {
            Internal.Environment.Init();
            // Does nothing when no run is active; a cancel asked for before RunWorkerAsync is not
            // remembered.
            if (_request != null)
            {
                _request.Cancel();
            }
        }

        /// <summary>
        /// Reports progress a worker thread is making. This gets called on a worker thread.
        /// (containing worker thread)
        /// </summary>
        /// <param name="progress"></param>
        /// <param name="message"></param>
        public void ReportProgress(int progress, String message)
        {
            Internal.Environment.Init();
            // Runs on the worker thread while CheckForProgress reads on the main thread, so all
            // three writes go under the same lock.
            using (msclr.@lock lock1 = new msclr.@lock(_lock))
            {
                // A negative progress keeps the previous estimate and still updates the message;
                // after a drain the kept estimate is 0.
                if (progress >= 0)
                {
                    _progressEstimate = progress;
                }
                _progressMessage = message;
                _raiseProgressChanged = true;
            } // unlock
        }

        /// <summary>
        /// Overload without message to eliminate ambiguity when message is null.
        /// </summary>
        /// <param name="progress"></param>
        public void ReportProgress(int progress)
        {
            Internal.Environment.Init();
            ReportProgress(progress, null);
        }

        /// <summary>
        /// Kicks off the actual background operation
        /// (ET thread only)
        /// </summary>
        public void RunWorkerAsync()
        {
            Internal.Environment.Init();
            // Starts a run with a null argument, which DoWork sees as DoWorkEventArgs.Argument.
            RunWorkerAsync(null);
        }

        #endregion Public Method

        #endregion Public Methods

        #region Public Events (3)

        /// <summary>
        /// Called on a worker thread
        /// </summary>
        public event DoWorkEventHandler DoWork;

        protected void raise_DoWork(object sender, DoWorkEventArgs e)
        {
            // Copies the delegate first, so a handler removed on another thread between the null
            // check and the call cannot leave a null to invoke.
            DoWorkEventHandler handler = DoWork;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Called on the app's main thread via UpdateCallback
        /// </summary>
        public event ProgressChangedEventHandler ProgressChanged;

        protected void raise_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressChangedEventHandler handler = ProgressChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Called on the app's main thread via UpdateCallback
        /// </summary>
        public event RunWorkerCompletedEventHandler RunWorkerCompleted;

        protected void raise_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            RunWorkerCompletedEventHandler handler = RunWorkerCompleted;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        #endregion Public Events

        #region object private classes (2)

        /// <summary>
        /// Structure to hold async data to use with the Request class
        /// </summary>
        private class WorkerInputInternal
        {
            private BackgroundWorker _bgWorker;
            private object _arg;

            public WorkerInputInternal(BackgroundWorker bgWorker, object arg)
            {
                _bgWorker = bgWorker;
                _arg = arg;
            }

            public BackgroundWorker BgWorker
            {
                get
                {
                    return _bgWorker;
                }
            }

            public object Argument
            {
                get
                {
                    return _arg;
                }
            }
        }

        #endregion object private classes

        #region private nebula classes (1)

        /// <summary>
        /// Structure to hold async data to use with the Request class
        /// </summary>
        private class WorkerResultInternal
        {
            private object _result;
            private Exception _ex;
            private BackgroundWorker _bgWorker;

            public WorkerResultInternal(BackgroundWorker bgWorker, object result, Exception ex)
            {
                _bgWorker = bgWorker;
                _result = result;
                _ex = ex;
            }

            public BackgroundWorker BackgroundWorker
            {
                get
                {
                    return _bgWorker;
                }
            }

            public object Result
            {
                get
                {
                    return _result;
                }
            }

            public Exception Exception
            {
                get
                {
                    return _ex;
                }
            }
        }

        #endregion
    }
}
