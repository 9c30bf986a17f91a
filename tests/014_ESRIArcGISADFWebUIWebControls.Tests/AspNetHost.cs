/*
 * Serves pages of a web root to tests without a web server. An instance lives in the ASP.NET
 * application domain; Send builds a Request, passes it to HttpRuntime.ProcessRequest and waits for
 * EndOfRequest before reading what the Request captured. The Request supplies path, verb, form
 * body and cookie to the runtime and records status, content type, session cookie and body bytes.
 * The host keeps the last cookie across calls, so requests through one host share a session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace ESRIArcGISADFWebUIWebControls.Tests
{
    /// <summary>
    /// Runs inside the ASP.NET application domain that System.Web.Hosting.ApplicationHost creates for the web root,
    /// and hands requests to HttpRuntime the way a web server does, keeping the session cookie between requests
    /// like a browser.
    /// </summary>
    public class AspNetHost : MarshalByRefObject
    {
        /// <summary>
        /// Holds only the name=value part of the last Set-Cookie seen; null until the site sets
        /// one, then sent with every later request.
        /// </summary>
        private string cookie;

        /// <summary>
        /// Returning null gives this remoting object an unlimited lease, so the proxy held in the
        /// test's application domain does not expire between requests.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>A GET: returns the status, the content type and the body (bytes as Base64 when not text).</summary>
        public string[] Get(string page, string query)
        {
            return Send(page, query, null);
        }

        /// <summary>A POST of form data (null for a GET).</summary>
        public string[] Send(string page, string query, string form)
        {
            MemoryStream body = new MemoryStream();
            Request request = new Request(page, query, form, cookie, body);
            // ProcessRequest can complete asynchronously, so the body and headers are read only
            // after EndOfRequest sets Done, or after 30 seconds, when whatever arrived so far is
            // returned.
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne(30000);
            // A response without a cookie keeps the previous one.
            if (request.SetCookie != null)
                cookie = request.SetCookie;
            byte[] bytes = body.ToArray();
            string type = request.ContentType ?? string.Empty;
            // image/ content becomes Base64 so its bytes stay intact inside a string; anything
            // else is decoded as UTF-8.
            string text = type.StartsWith("image/") ? Convert.ToBase64String(bytes) : System.Text.Encoding.UTF8.GetString(bytes);
            // Always three strings: status code, content type (empty when none was sent) and body.
            return new[] { request.Status.ToString(), type, text };
        }

        private class Request : SimpleWorkerRequest
        {
            /// <summary>
            /// Stays 200 when the runtime never calls SendStatus.
            /// </summary>
            public int Status = 200;
            public string ContentType;
            public string SetCookie;
            public readonly System.Threading.ManualResetEvent Done = new System.Threading.ManualResetEvent(false);
            private readonly string path;
            private readonly byte[] form;
            private readonly string cookie;
            private readonly Stream output;

            /// <summary>
            /// The base gets TextWriter.Null because the response goes to the given stream through
            /// the overrides below; the page gets a leading slash to become a root-relative path.
            /// </summary>
            public Request(string page, string query, string form, string cookie, Stream output)
                : base(page, query, TextWriter.Null)
            {
                path = "/" + page;
                // A null form means a GET; otherwise its UTF-8 bytes are the whole preloaded body.
                this.form = form == null ? null : System.Text.Encoding.UTF8.GetBytes(form);
                this.cookie = cookie;
                this.output = output;
            }

            public override string GetUriPath() { return path; }
            public override string GetFilePath() { return path; }
            public override string GetPathInfo() { return ""; }
            public override string GetHttpVerbName() { return form == null ? "GET" : "POST"; }

            public override string GetKnownRequestHeader(int index)
            {
                // Cookie, content type and content length are answered here, the last two only for
                // a POST with form data; every other header falls back to the base.
                if (index == HeaderCookie)
                    return cookie;
                if (form != null && index == HeaderContentType)
                    return "application/x-www-form-urlencoded";
                if (form != null && index == HeaderContentLength)
                    return form.Length.ToString();
                // Every request reports the same browser user agent, so any browser-dependent
                // output of a page is the same on each run.
                if (index == HeaderUserAgent)
                    return "Mozilla/5.0 (X11; Linux x86_64) Gecko/20100101 Firefox/115.0";
                return base.GetKnownRequestHeader(index);
            }

            public override byte[] GetPreloadedEntityBody() { return form; }
            /// <summary>
            /// The whole body is preloaded, so the runtime never asks to read more of it.
            /// </summary>
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }

            public override void SendStatus(int statusCode, string statusDescription)
            {
                Status = statusCode;
            }

            public override void SendKnownResponseHeader(int index, string value)
            {
                if (index == HeaderContentType)
                    ContentType = value;
                // Only the part before the first semicolon is kept, dropping attributes such as
                // path, so it can be sent back as a Cookie header as it is.
                if (index == HeaderSetCookie)
                    SetCookie = value.Split(';')[0];
            }

            /// <summary>
            /// Cookie and content type can also arrive as unknown headers, so both routes record
            /// them the same way.
            /// </summary>
            public override void SendUnknownResponseHeader(string name, string value)
            {
                if (string.Equals(name, "Set-Cookie", StringComparison.OrdinalIgnoreCase))
                    SetCookie = value.Split(';')[0];
                if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
                    ContentType = value;
            }

            public override void SendResponseFromMemory(byte[] data, int length)
            {
                output.Write(data, 0, length);
            }

            // a static file of the site (an image the page or a handler points at)
            public override void SendResponseFromFile(string filename, long offset, long length)
            {
                byte[] data = File.ReadAllBytes(filename);
                // A negative length means up to the end of the file; offset 10 in a 100-byte file
                // writes 90 bytes.
                output.Write(data, (int)offset, length < 0 ? data.Length - (int)offset : (int)length);
            }

            public override void EndOfRequest()
            {
                // Releases the wait in Send.
                Done.Set();
            }
        }
    }
}
