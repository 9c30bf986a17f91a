using System;
using System.Net;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// Runs uploads, downloads and attachment synchronization for the tasks and extensions,
    /// asking for credentials through the callback it is given.
    /// </summary>
    public class SynchronizationHelper
    {
        /// <summary>
        /// Kind of synchronization a result belongs to.
        /// </summary>
        public enum SyncType
        {
            Upload,
            Download,
            DownloadAttachment
        }

        private readonly CredentialsRequiredCallback _credentialsCallback;

        public SynchronizationHelper(CredentialsRequiredCallback credentialsCallback)
        {
            _credentialsCallback = credentialsCallback;
        }

        /// <summary>
        /// Text shown for a synchronization error: the web status for web failures, else the
        /// exception message.
        /// </summary>
        public static string GetErrorString(Exception exception)
        {
            if (exception == null)
            {
                return string.Empty;
            }
            WebException webException = exception as WebException;
            if (webException != null && webException.Response is HttpWebResponse)
            {
                HttpWebResponse response = (HttpWebResponse)webException.Response;
                return string.Format("{0} ({1})", response.StatusDescription, (int)response.StatusCode);
            }
            return exception.Message;
        }
    }
}
