using System;

namespace ESRI.ArcGIS.Client.WebMap
{
    /// <summary>
    /// Provides information about the completion of an asynchronous operation to retrieve a <see cref="ItemInfo"/>.
    /// </summary>
    public class GetItemCompletedEventArgs : EventArgs
    {        
        /// <summary>
        /// Internal so only this assembly creates these; the setters are private, so all three
        /// values are fixed here.
        /// </summary>
        internal GetItemCompletedEventArgs(ItemInfo itemInfo, Exception error, object userState)
        {
            ItemInfo = itemInfo;
            Error = error;
            UserState = userState;
        }

        /// <summary>
        /// Gets the returned item info.
        /// </summary>        
        public ItemInfo ItemInfo { get; private set; }

        /// <summary>
        /// Gets any error that occurred during the request, otherwise <c>null</c>.
        /// </summary>
        public Exception Error { get; private set; }

        /// <summary>
        /// Gets the user state.
        /// </summary>
        public object UserState { get; private set; }
    }
}
