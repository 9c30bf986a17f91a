using System;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// The base of the task event arguments: carries the user state passed to the asynchronous
    /// call.
    /// </summary>
    public class TaskEventArgs : EventArgs
    {
        internal TaskEventArgs(object userState)
        {
            UserState = userState;
        }

        /// <summary>
        /// Gets the user state passed to the call.
        /// </summary>
        public object UserState { get; internal set; }
    }
}
