/*
 * Lets each asynchronous web request take its completion handler with the call. The two download
 * methods attach an anonymous handler to the client's completed event and then start the download.
 * The multipart post chains three steps: get the request stream, write the parts, then ask for the
 * response.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// The asynchronous portal requests: each takes its completion handler with the call instead
    /// of through a shared event, so one client object serves one request and one handler.
    /// </summary>
    internal static class Extensions
    {
        public static void DownloadStringAsync2(this WebClient webClient, Uri address, DownloadStringCompletedEventHandler2 callback)
        {
            // Passes a null user token, which comes back as UserState in the completion arguments.
            DownloadStringAsync2(webClient, address, callback, null);
        }

        public static void DownloadStringAsync2(this WebClient webClient, Uri address, DownloadStringCompletedEventHandler2 callback, object userToken)
        {
            // The handler joins the client's completed event before the download starts, so it is
            // in place when the event is raised.
            webClient.DownloadStringCompleted += delegate(object sender, DownloadStringCompletedEventArgs e)
            {
                // Reading Result after a failed or cancelled download throws, so the callback gets
                // null then and should look at Error and Cancelled.
                string result = (e.Error == null && !e.Cancelled) ? e.Result : null;
                if (callback != null)
                    callback(sender, new DownloadStringCompletedEventArgs2(result, e.Error, e.Cancelled, e.UserState));
            };
            webClient.DownloadStringAsync(address, userToken);
        }

        public static void DownloadFileAsync2(this WebClient webClient, Uri address, string fileName, object userToken, AsyncCompletedEventHandler callback)
        {
            webClient.DownloadFileCompleted += delegate(object sender, AsyncCompletedEventArgs e)
            {
                if (callback != null)
                    callback(sender, e);
            };
            webClient.DownloadFileAsync(address, fileName, userToken);
        }

        /// <summary>
        /// Posts the items as multipart/form-data; callback gets the response's async result.
        /// </summary>
        public static void PostMultiPartAsync(this HttpWebRequest request, List<HttpContentItem> items, AsyncCallback callback)
        {
            // The boundary is a run of dashes plus the current tick count in hexadecimal, e.g.
            // ticks 255 end it in "ff". ContentType carries the same boundary so the server can
            // split the parts.
            string boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");
            request.Method = "POST";
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            request.BeginGetRequestStream(delegate(IAsyncResult requestResult)
            {
                // The using block closes the request stream once the parts are written, which ends
                // the body before the response is requested.
                using (Stream stream = request.EndGetRequestStream(requestResult))
                {
                    new DataContractMultiPartSerializer(boundary).WriteContent(stream, items);
                }
                // No state object is passed, and the caller's callback gets the result it needs
                // for EndGetResponse.
                request.BeginGetResponse(callback, null);
            }, null);
        }
    }
}
