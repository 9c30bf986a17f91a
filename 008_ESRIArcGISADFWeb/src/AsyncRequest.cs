/*
 * Serves an image held in session state as the response body of an asynchronous request, taking
 * the request context from the supplied state object and signalling completion back to it. The
 * ImgID query value selects the session entry, and NoCache picks between a one-day public cache
 * and no caching. Any failure leaves an empty, uncached response, and the request is completed in
 * every case.
 */
using System;
using System.Web;
using System.Web.SessionState;

namespace ESRI.ArcGIS.ADF.Web {
    /// <summary>
    /// The AysncRequest class is used with .NET async handlers.  In this case, we want image
    /// requests to be done in an async fashion.
    /// </summary>
    internal class AsyncRequest {
        private AsyncRequestState m_ars;

        public AsyncRequest(AsyncRequestState ars) {
            m_ars = ars;
        }

        public void ProcessRequest() {
            HttpContext context;
            String imgID;

            context = m_ars.Context;

            imgID = context.Request.QueryString["ImgID"];

            try {
                context.Response.Clear();

                // Without NoCache the response is publicly cacheable for a day, with a separate
                // cached copy for each ImgID value, so different images never share a cache entry.
                if (context.Request.QueryString["NoCache"] == null) {
                    context.Response.Cache.SetExpires(DateTime.Now.AddDays(1));
                    context.Response.Cache.SetCacheability(HttpCacheability.Public);
                    context.Response.Cache.SetValidUntilExpires(false);

                    context.Response.Cache.VaryByParams["ImgID"] = true;
                } else {
                    context.Response.Cache.SetExpires(DateTime.Now.AddDays(-1));
                    context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
                }

                // A missing session entry throws and is handled by the catch below. An entry that
                // is not MimeData writes nothing and raises no error.
                object obj_md = context.Session[imgID];

                if (obj_md == null)
                    throw new Exception(ResourceUtility.GetResourceString("AsyncRequestExceptionSessionInfoNotAvailable"));

                MimeData md = obj_md as MimeData;
                if (md != null) {
                    context.Response.ContentType = md.ContentType;
                    context.Response.OutputStream.Write(md.Bytes, 0, md.Bytes.Length);
                }
            }
            catch (Exception e) {
                // Get the message to avoid warning that the Exception is not used
                e.Message.Replace("\r\n", " ");

                // Clearing drops any partly written bytes, and no-cache stops a failed response
                // from being cached as if it were the image.
                context.Response.Clear();
                context.Response.Cache.SetExpires(DateTime.Now.AddDays(-1));
                context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            }

            // This sits outside the try so the request is completed on success and after a caught
            // error alike.
            m_ars.CompleteRequest();
        }
    }
}
