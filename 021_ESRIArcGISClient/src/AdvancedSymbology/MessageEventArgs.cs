using System;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// Represents event arguments to an event raised when a command has been sent to an S-57 layer or
    /// to a native mission package.
    /// </summary>
    public class MessageEventArgs : EventArgs 
    {
        /// <summary>
        /// Gets the Message object. 
        /// </summary>
        public Message Message { get; internal set; }

        /// <summary>
        /// Internal, so only this library raises events that carry a Message.
        /// </summary>
        internal MessageEventArgs(Message m)
        {
            Message = m;
        }
    }
}
