// Written from its callers.
using System;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration
{
    /// <summary>
    /// Carries the failure of an asynchronous operation: the exception, or a message wrapped in one.
    /// </summary>
    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs()
        {
        }

        public ExceptionEventArgs(Exception exception)
            : this(exception, null)
        {
        }

        public ExceptionEventArgs(Exception exception, object userState)
        {
            Exception = exception;
            UserState = userState;
        }

        public ExceptionEventArgs(string message)
            : this(new Exception(message))
        {
        }

        public Exception Exception { get; set; }

        public object UserState { get; set; }
    }
}
