/*
 * Carry data for background-work events. DoWorkEventArgs passes an argument in and a result out.
 * ProgressChangedEventArgs carries a progress estimate and a message. RunWorkerCompletedEventArgs
 * reports the result, any error and whether the work was cancelled. The constructors are internal,
 * so only this assembly creates these objects.
 */
using System;

namespace ESRI.ArcGISExplorer.Threading
{
    public sealed class DoWorkEventArgs: EventArgs
    {
        object _arg;
        object _result;

        internal DoWorkEventArgs(object arg)
        {
            this._arg = arg;
        }

        public object Argument
        {
            get
            {
                return this._arg;
            }
        }

        /// <summary>
        /// The only writable member in these classes; the work handler stores its outcome here.
        /// </summary>
        public object Result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }
    }

    public sealed class ProgressChangedEventArgs: EventArgs
    {
        int _progressEstimate;
        string _progressMessage;

        /// <summary>
        /// Both values are stored as given, with no range check on the estimate.
        /// </summary>
        internal ProgressChangedEventArgs(int progressEstimate, string message)
        {
            this._progressEstimate = progressEstimate;
            this._progressMessage = message;
        }

        public int Progress
        {
            get
            {
                return this._progressEstimate;
            }
        }

        public string Message
        {
            get
            {
                return this._progressMessage;
            }
        }
    }

    public sealed class RunWorkerCompletedEventArgs: EventArgs
    {
        object _result;
        Exception _error;
        bool _cancelled;

        /// <summary>
        /// The three values are stored as given; nothing here checks that an error and a result
        /// exclude each other.
        /// </summary>
        internal RunWorkerCompletedEventArgs(object result, Exception error, bool cancelled)
        {
            this._result = result;
            this._error = error;
            this._cancelled = cancelled;
        }

        public object Result
        {
            get
            {
                return this._result;
            }
        }

        public Exception Error
        {
            get
            {
                return this._error;
            }
        }

        public bool Cancelled
        {
            get
            {
                return this._cancelled;
            }
        }
    }
}
