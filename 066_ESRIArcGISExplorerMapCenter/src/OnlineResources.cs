/*
 * Defines the event argument types that online operations use to report their outcome, each
 * holding a result object next to an Error. CallState bundles a callback and extra data into a
 * single object that can be passed as a user token. DownloadStringCompletedEventArgs2 carries a
 * downloaded string and uses the standard AsyncCompletedEventArgs error and cancellation fields,
 * so reading its Result after a failed or cancelled call throws instead of returning a value.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Json;
using System.Web.Script.Serialization;
using ESRI.ArcGISExplorer;
using System.Windows;

namespace ESRI.ArcGISExplorer.MapCenter
{
    /// <summary>
    /// The result and Error properties are plain setters. Nothing in these classes ensures that
    /// only one of them is filled, so callers decide which one was set.
    /// </summary>
    public class DeleteNotificationEventArgs : EventArgs
    {
        public DeleteNotificationResult result { get; set; }
        public Exception Error { get; set; }
    }
    public class AnsweredMessageEventArgs : EventArgs
    {
        public AnsweredMessageResult result { get; set; }
        public Exception Error { get; set; }
    }
    public class NewGroupEventArgs : EventArgs
    {
        public OnlineSearchGroupItem result { get; set; }
        public Exception Error { get; set; }
    }
    public class GroupOpEventArgs : EventArgs
    {
        public GroupOpResult result { get; set; }
        public Exception Error { get; set; }
    }
    public class CommentOpEventArgs : EventArgs
    {
        public CommentOpResult result { get; set; }
        public Exception Error { get; set; }
    }
    public class UpdateItemEventArgs : EventArgs
    {
        public UpdateItemResult result { get; set; }
        public Exception Error { get; set; }
    }
    public class UnshareItemEventArgs : EventArgs
    {
        public UnshareItemResult Result { get; set; }
        public Exception Error { get; set; }
    }
    public class ShareItemEventArgs : EventArgs
    {
        public ShareItemResult Result { get; set; }
        public Exception Error { get; set; }
    }
    public class FindUserNameEventArgs : EventArgs
    {
        public OnlineFindUserResponse result { get; set; }
        public Exception Error { get; set; }
        /// <summary>
        /// Data returns a caller-supplied value alongside the response, so the handler can tell
        /// which lookup this reply belongs to.
        /// </summary>
        public object Data { get; set; }
    }
    /// <summary>
    /// An internal class used to pass a saved state parameter to DownloadStringAsync
    /// to the OpenReadCompleted event handler
    /// </summary>
    class CallState
    {
        /// <summary>
        /// Provides access to the Callback parameter
        /// </summary>
        public object Callback { get; set; }

        /// <summary>
        /// Provides access to the Data parameter
        /// </summary>
        public object Data { get; set; }
    }
    public class DownloadStringCompletedEventArgs2 : AsyncCompletedEventArgs
    {
        string m_Result;

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates instances; the error,
        /// cancelled flag and user token are passed on to the base class.
        /// </summary>
        internal DownloadStringCompletedEventArgs2(string result, Exception exception, bool cancelled,
                                              object userToken)
            : base(exception, cancelled, userToken)
        {
            m_Result = result;
        }

        public string Result
        {
            get
            {
                // This throws a TargetInvocationException wrapping Error when Error is not null,
                // or an InvalidOperationException when the call was cancelled, so a failed or
                // cancelled download never yields a string.
                RaiseExceptionIfNecessary();
                return m_Result;
            }
        }
    }
}
