using System;

namespace ESRI.ArcGIS.Client.Printing
{
    /// <summary>
    /// Supplies information about an event.
    /// </summary>
    public abstract class BaseEventArgs : EventArgs
    {
        /// <summary>
        /// Internal so that only this library raises these events; a null error means the operation
        /// succeeded.
        /// </summary>
        internal BaseEventArgs(
            Object userToken, 
            Exception error = null)
        {
            // Whatever token the caller passed to the asynchronous call is handed back unchanged
            // so it can match replies to requests.
            UserState = userToken;
            Error = error;
        }

        /// <summary>
        /// Gets an object that contains any user state object that was passed to the asynchronous method.
        /// </summary>
        public Object UserState { get; private set; }

        /// <summary>
        /// Gets an exception that occurred while processing the operation. An error is indicated if this object is not null.
        /// </summary>
        public Exception Error { get; private set; }
    }
}
