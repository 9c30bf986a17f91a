/*
 * Serves two kinds of HTTP response: image bytes stored in session state as MimeData, looked up by
 * ImgID, and marker symbol image files read from the symbol directory on disk. BeginProcessRequest
 * reads the GC settings from app settings on its first call, then runs ProcessRequest on a
 * delegate. When ASP.NET calls EndProcessRequest, it counts the request and forces a garbage
 * collection at each configured interval. A kill count (kc) can remove a session image right away
 * or after a set number of requests, with the countdown kept in a session dictionary.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.IO;
using System.Web.Configuration;
using System.Web.SessionState;

namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    /// The ImageHandler class implements the IHttpAsyncHandler interface.  It is the actual HTTP 
    /// handler for items in the in-proc image cache.
    /// </summary>
    public class ImageHandler : IHttpAsyncHandler, IRequiresSessionState
    {
        /// <summary>
        /// Constructor for ImageHandler
        /// </summary>
        public ImageHandler()
        {
        }
        internal static string HandlerPageName
        {
            get
            {
                return "ESRI.ArcGIS.ADF.Web.MimeImage.ashx";
            }
        }

        /// <summary>
        /// These static fields are shared by every instance and every request, and they persist for
        /// the life of the application domain.
        /// </summary>
        private static bool m_readAppSetting = false;
        private static bool m_induceGC = true;
        private static int m_gci = -1;
        private static int m_gciDefault = 10000;
        private static int m_cnt = 0;

        /// <summary>
        /// Its signature matches ProcessRequest so that BeginInvoke can run that method
        /// asynchronously.
        /// </summary>
        private delegate void ProcessRequestDelegate(HttpContext ctx);

        /// <summary>
        /// Begin processing the request.  The request is processed asynchronously
        /// through a delegate.
        /// </summary>
        public IAsyncResult BeginProcessRequest(HttpContext context, AsyncCallback cb, object extraData)
        {
            object o = null;
            if (m_readAppSetting == false)
            {
                o = WebConfigurationManager.AppSettings["InduceGC"];
                if (o != null)
                {
                    m_induceGC = Convert.ToBoolean(o);
                }

                if (m_induceGC == true)
                {
                    o = WebConfigurationManager.AppSettings["GCInterval"];
                    if (o != null)
                    {
                        m_gci = Convert.ToInt32(o);
                    }

                    // A missing, zero or negative GCInterval falls back to 10000. If InduceGC is
                    // false, m_gci stays -1, but EndProcessRequest returns before it is ever used.
                    if (m_gci <= 0)
                    {
                        m_gci = m_gciDefault;
                    }
                }
                m_readAppSetting = true;
            }

            o = null;
            ProcessRequestDelegate prd = new ProcessRequestDelegate(ProcessRequest);
            // The callback cb fires when ProcessRequest returns, and ASP.NET then calls
            // EndProcessRequest with this result.
            return (IAsyncResult)prd.BeginInvoke(context, cb, extraData);
        }

        public void EndProcessRequest(IAsyncResult result)
        {
            if (m_induceGC == false)
            {
                return;
            }

            m_cnt += 1;
            // With the default interval of 10000, the 10000th counted call collects and resets the
            // counter. If that call's result is not complete, collection waits for the next
            // multiple.
            if (result.IsCompleted == true && m_cnt % m_gci == 0)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                m_cnt = 0;
            }
        }

        /// <summary>
        /// Processes the Request.  When the Request is completed (for the async handler)
        /// the AsyncCallback argument passed into the BeginProcessRequest is called.
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            // A client-side cached image will not be reloaded into the session data.
            // Return a 304 response - Not Modified - to use the local cached image.
            if (context.Request.Headers["If-Modified-Since"] != null)
            {
                // Any If-Modified-Since header gets a 304 reply without checking the date or the
                // session. These early returns come before the try, so the kill-count logic does
                // not run for them.
                context.Response.StatusCode = 304;
                context.Response.End();
                return;
            }
            
            // GetSymbol reads HttpContext.Current, so it is set here so that the worker thread
            // running the delegate sees this request's context.
            if (context.Request.Params["markersymbol"] != null)
            {
                //Switch to marker symbol file handling
                HttpContext.Current = context;
                this.GetSymbol(context.Request.Params["markersymbol"]);
                return;
            }

            String imgID = context.Request.QueryString["ImgID"];
            String killCount = context.Request.QueryString["kc"];
            try
            {
                context.Response.Clear();

                // A sliding, one-day public cache with Last-Modified set to now makes browsers
                // revalidate using If-Modified-Since, which the 304 branch above answers.
                context.Response.Cache.SetExpires(DateTime.Now.AddDays(1));
                context.Response.Cache.SetCacheability(HttpCacheability.Public);
                context.Response.Cache.SetSlidingExpiration(true);
                context.Response.Cache.SetLastModified(DateTime.Now);

                if (context.Session == null)
                    throw new Exception(ResourceUtility.GetResourceString("AsyncRequestExceptionSessionInfoNotAvailable"));

                // A missing entry, or an entry that is not MimeData, gives a 404 rather than an
                // error.
                MimeData md = context.Session[imgID] as MimeData;
                if (md != null)
                {
                    // Valid image ID
                    context.Response.ContentType = md.ContentType;
                    context.Response.OutputStream.Write(md.Bytes, 0, md.Bytes.Length);
                }
                else
                {
                    // Invalid image ID
                    context.Response.StatusCode = 404;
                    context.Response.StatusDescription = "Invalid image ID";
                }
            }
            catch (Exception e)
            {
                // Get the message to avoid warning that the exception is not used
                e.Message.Replace("\r\n", " ");
                context.Response.Clear();

                // A null session also ends up here, as a 500 whose status description is the
                // exception message.
                context.Response.StatusCode = 500;
                context.Response.StatusDescription = e.Message;

                // Don't cache in case this was a transient error
                context.Response.Cache.SetExpires(DateTime.Now.AddDays(-1));
                context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            }
            finally
            {
                // Kill the mime data after the request has been fulfilled…
                if (!String.IsNullOrEmpty(killCount))
                {
                    // A kc of "1" removes the image after this single request. Values that are not
                    // numbers are ignored.
                    if (killCount == "1")
                    {
                        context.Session.Remove(imgID);
                    }
                    else
                    {
                        Int32 kc = -1;
                        if (Int32.TryParse(killCount,out kc)) //just in case someone sends a string value
                        {
                            // This dictionary keeps the remaining request count per ImgID, so an
                            // image can survive several requests.
                            Dictionary<string, int> kci = context.Session["ESRI.ArcGIS.ADF.Web.ImageHandler.KillCounts"] as Dictionary<string, int>;

                            if (kci == null)
                            {
                                kci = new Dictionary<string, int>();
                                context.Session["ESRI.ArcGIS.ADF.Web.ImageHandler.KillCounts"] = kci;
                            }

                            Int32 value;

                            // Only the first request's kc value seeds the count; later kc values
                            // are ignored while an entry exists. With kc=3: the first request
                            // stores 2, the second stores 1, and the third removes the image and
                            // its entry.
                            if (kci.ContainsKey(imgID))
                            {
                                value = kci[imgID];
                            }
                            else
                            {
                                value = kc;
                            }

                            if (value == 1)
                            {
                                //kill!
                                context.Session.Remove(imgID);
                            }

                            //decrement value, remove entry if appropriate
                            value -= 1;
                            // A kc of 0 or less is stored as -1 or lower and keeps decrementing,
                            // so it never reaches 1 and never removes the image.
                            if (value == 0)
                            {
                                kci.Remove(imgID);
                            }
                            else
                            {
                                kci[imgID] = value;
                            }
                        }
                    }
                }
            }
        }

        private void GetSymbol(String symbolpath)
        {
            HttpContext currContext = HttpContext.Current;

            #region Check if Web site is File System based
            if (!Utility.IsFileSystemWebSite())
            {
                // Symbol files are served only when the site is file-system based; any other site
                // gets a 401.
                currContext.Response.StatusCode = 401; //401 access denied cannot tweak this code
                currContext.Response.Status = "401 Access Denied";

                return;
            }
            #endregion

            String physicalpath = Display.Symbol.RasterMarkerSymbol.GetMarkerSymbolDir();

            #region Tweak markersymbol path
            String serveroot = Display.Symbol.RasterMarkerSymbol.MarkerSymbolDirPlaceHolder;

            // Leading and trailing slashes are trimmed so that Path.Combine below does not treat
            // the symbol path as rooted and discard the symbol directory.
            symbolpath = symbolpath.Trim(new Char[] { '/', '\\' });
            #endregion

            // The request must name a symbol that GetSymbolByUrl recognises under the directory
            // and placeholder root; otherwise the reply is 404.
            if (Display.Symbol.RasterMarkerSymbol.GetSymbolByUrl(symbolpath, physicalpath, serveroot) == null)
            {
                currContext.Response.StatusCode = 404;
                currContext.Response.Status = "404 Unknown symbol";

                return;
            }

            physicalpath = Path.Combine(physicalpath, symbolpath);
            // The extension check is case-sensitive, so a name such as "x.PNG" gets a 404.
            if (physicalpath.EndsWith(".png"))
            {
                currContext.Response.ContentType = "image/png";
            }
            else if (physicalpath.EndsWith(".jpg"))
            {
                currContext.Response.ContentType = "image/jpeg";
            }
            else if (physicalpath.EndsWith(".gif"))
            {
                currContext.Response.ContentType = "image/gif";
            }
            else
            {
                currContext.Response.StatusCode = 404;
                currContext.Response.Status = "404 Invalid file request";
                return;
            }

            if (!File.Exists(physicalpath))
            {
                currContext.Response.StatusCode = 404;
                HttpContext.Current.Response.Status = "404 Page not found";
                return;
            }

            currContext.Response.Cache.SetExpires(DateTime.Now.AddDays(1));
            currContext.Response.Cache.SetCacheability(HttpCacheability.Public);
            currContext.Response.WriteFile(physicalpath); //must be last statement or always call HttpContext.Current.Response.End();
        }

        /// <summary>
        /// Returns true; this object can be reused
        /// </summary>
        public bool IsReusable
        {
            // The handler has no instance fields, so one instance can serve many requests.
            get { return true; }
        }
    }
}
