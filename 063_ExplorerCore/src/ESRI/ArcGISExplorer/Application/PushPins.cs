/*
 * Holds the event-argument types for online requests, a web client for requests, shared
 * application settings and the form-part type used by the multipart serializer. Each event-args
 * class pairs one result with an Error that is set when the request failed. CallState carries a
 * callback and its caller data through an asynchronous request. MapCenterEnvironment exposes
 * static properties that any code can read and set.
 */
using System;
using ESRI.ArcGISExplorer.Geometry;
using System.Net;
using System.Xml.XPath;
using System.Windows.Controls;
using System.Windows;
using ESRI.ArcGISExplorer.Mapping;

namespace ESRI.ArcGISExplorer.Application
{
    #region Event Args

    /// <summary>
    /// The result is expected to be meaningful only when Error is null.
    /// </summary>
    public class DeleteNotificationEventArgs
        : EventArgs
    {
        public DeleteNotificationResult result { get; set; }
        public Exception Error { get; set; }
    }

    public class AnsweredMessageEventArgs
        : EventArgs
    {
        public AnsweredMessageResult result { get; set; }
        public Exception Error { get; set; }
    }

    public class NewGroupEventArgs
        : EventArgs
    {
        public OnlineSearchGroupItem result { get; set; }
        public Exception Error { get; set; }

    }
    public class GroupOpEventArgs
        : EventArgs
    {
        public GroupOpResult result { get; set; }
        public Exception Error { get; set; }

    }
    public class CommentOpEventArgs
        : EventArgs
    {
        public CommentOpResult result { get; set; }
        public Exception Error { get; set; }

    }

    public class UpdateItemEventArgs
        : EventArgs
    {
        public UpdateItemResult result { get; set; }
        public Exception Error { get; set; }

    }

    public class UnshareItemEventArgs
        : EventArgs
    {
        public UnshareItemResult Result { get; set; }
        public Exception Error { get; set; }

    }

    public class ShareItemEventArgs
        : EventArgs
    {
        public ShareItemResult Result { get; set; }
        public Exception Error { get; set; }

    }

    public class FindUserNameEventArgs
        : EventArgs
    {
        public OnlineFindUserResponse result { get; set; }
        public Exception Error { get; set; }

        /// <summary>
        /// Extra caller data passed back alongside the user-name lookup result.
        /// </summary>
        public object Data { get; set; }

    }

    #endregion

    #region Async Web Requests


    /// <summary>
    /// Holds a callback and its caller data together as one object, with the failure of the
    /// request, if any.
    /// </summary>
    internal class CallState
    {
        public object Callback { get; set; }
        public object Data { get; set; }
        public Exception Error { get; set; }
    }

    /// <summary>
    /// Carries a downloaded string through the standard AsyncCompletedEventArgs pattern, so that
    /// Error, Cancelled and the caller's token come from the base class.
    /// </summary>
    public class DownloadStringCompletedEventArgs2 : System.ComponentModel.AsyncCompletedEventArgs
    {
        private string m_Result;

        internal DownloadStringCompletedEventArgs2(string result,
            System.Exception exception, bool cancelled, object userToken)
            : base(exception, cancelled, userToken)
        {
            this.m_Result = result;
        }

        /// <summary>
        /// RaiseExceptionIfNecessary throws on a cancelled operation as well as on a failed one, so
        /// Cancelled or Error should be checked before reading Result.
        /// </summary>
        public string Result
        {
            get
            {
                // Raise a CompletedException on error
                // otherwise return the value of Result property.
                RaiseExceptionIfNecessary();
                return this.m_Result;
            }
        }
    }

    /// <summary>
    /// Web Client for Compressing data responses
    /// </summary>
    internal class CompressResponseWebClient : WebClient
    {
        /// <summary>
        /// Default Ctor
        /// </summary>
        public CompressResponseWebClient()
            : base()
        {
            // RequestCacheLevel.Default leaves caching to the normal HTTP cache rules for each
            // request.
            base.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.Default);
        }

        /// <summary>
        /// Overridden to handle compression
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        protected override WebRequest GetWebRequest(Uri address)
        {
            // The cast below assumes an HTTP or HTTPS address, because only then is the request an
            // HttpWebRequest.
            var wr = base.GetWebRequest(address);
            ((HttpWebRequest)wr).AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            // A client certificate is attached only when one has been set, so requests without one
            // go out unchanged.
            if (Internal.PortalAuthenticationHelper.Certificate != null)
            {
                ((HttpWebRequest)wr).ClientCertificates.Add(Internal.PortalAuthenticationHelper.Certificate);
            }
            return wr;
        }

    }


    #endregion

    #region Common Envirnoment
    /// <summary>
    /// Static, process-wide settings shared by the online views. Values persist until reassigned,
    /// and no property here has a default beyond its type's default.
    /// </summary>
    public class MapCenterEnvironment
    {
        public static Mapping.Map Map { get; set; }
        public static OnlineSearch OnlineSearch { get; set; }
        public static GridLength DetailsWindowWidth { get; set; }
        public static GridLength GroupDetailsWindowHeight { get; set; }
        public static Border SearchLoadingItem { get; set; }
        public static string DataFilter { get; set; }
        public static bool ShowMapsAndData { get; set; }
        /// <summary>
        /// Computed on every read from the current UI culture, so a right-to-left culture such as
        /// Arabic yields RightToLeft.
        /// </summary>
        public static FlowDirection FlowDirection
        {
            get
            {
                if (System.Globalization.CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
                {
                    return FlowDirection.RightToLeft;
                }
                return FlowDirection.LeftToRight;

            }
        }

    }
    #endregion Common Envirnoment


}
namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// Describes one form part for the multipart serializer. When Filename is non-null, the
    /// serializer treats Value as a Stream and copies its bytes. Otherwise it writes Value's
    /// ToString as text.
    /// </summary>
    public class HttpContentItem
    {
        public string Name { get; set; }
        public string Filename { get; set; }
        public string Type { get; set; }
        public object Value { get; set; }
    }
}
