using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using System.Web.Script.Serialization;

namespace WebControls.Example
{
    /// <summary>
    /// Serves this folder (Default.aspx, web.config, the data sources config, bin/) the way a web server does, for
    /// machines where xsp4 does not start: requests the page, the map image through the map handler, and a zoom
    /// callback of the map, and writes what comes back to the output folder given (default: the current folder).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            string output = args.Length > 0 ? args[0] : Directory.GetCurrentDirectory();
            Directory.CreateDirectory(output);
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", site);

            string[] page = host.Send("Default.aspx", "", null);
            File.WriteAllText(Path.Combine(output, "Default.html"), page[2]);
            Console.WriteLine("Default.aspx: {0}, {1} characters -> Default.html", page[0], page[2].Length);

            string[] drawn = host.Send("ESRI.ArcGIS.ADF.Web.UI.WebControls.MapHandler.ashx",
                "MapID=Map1&ManagerID=MapResourceManager1&PageID=%2fDefault.aspx&Operation=DrawExtent&ResourceID=Graphics&Extent=0,0,100,100&Width=400&Height=400", null);
            Console.WriteLine("MapHandler: {0} {1}", drawn[0], drawn[2]);
            Dictionary<string, object> answer = new JavaScriptSerializer().DeserializeObject(drawn[2]) as Dictionary<string, object>;
            if (answer != null && answer.ContainsKey("url"))
            {
                string url = (string)answer["url"];
                int q = url.IndexOf('?');
                string[] image = host.Send(url.Substring(0, q), url.Substring(q + 1), null);
                File.WriteAllBytes(Path.Combine(output, "map.png"), Convert.FromBase64String(image[2]));
                Console.WriteLine("{0}: {1} {2} -> map.png", url.Substring(0, q), image[0], image[1]);
            }

            string form = "";
            foreach (Match hidden in Regex.Matches(page[2], "<input type=\"hidden\" name=\"(__[A-Z]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form += hidden.Groups[1].Value + "=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(hidden.Groups[2].Value)) + "&";
            form += "__CALLBACKID=Map1&__CALLBACKPARAM=" + HttpUtility.UrlEncode("EventArg=ScrollWheelZoom&coords=2");
            string[] callback = host.Send("Default.aspx", "", form);
            Console.WriteLine("Map callback (zoom in x2): {0} {1}", callback[0], callback[2]);
            return page[0] == "200" ? 0 : 1;
        }
    }

    /// <summary>
    /// Runs in the web site's application domain and hands requests to HttpRuntime, keeping the session cookie
    /// between requests like a browser.
    /// </summary>
    public class Host : MarshalByRefObject
    {
        private string cookie;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>A GET (form null) or a POST of form data: returns status, content type and body (Base64 for images).</summary>
        public string[] Send(string page, string query, string form)
        {
            MemoryStream body = new MemoryStream();
            Request request = new Request(page, query, form, cookie, body);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne(30000);
            if (request.SetCookie != null)
                cookie = request.SetCookie;
            string type = request.ContentType ?? string.Empty;
            byte[] bytes = body.ToArray();
            return new[] { request.Status.ToString(), type, type.StartsWith("image/") ? Convert.ToBase64String(bytes) : System.Text.Encoding.UTF8.GetString(bytes) };
        }

        private class Request : SimpleWorkerRequest
        {
            public int Status = 200;
            public string ContentType;
            public string SetCookie;
            public readonly System.Threading.ManualResetEvent Done = new System.Threading.ManualResetEvent(false);
            private readonly string path;
            private readonly byte[] form;
            private readonly string cookie;
            private readonly Stream output;

            public Request(string page, string query, string form, string cookie, Stream output)
                : base(page, query, TextWriter.Null)
            {
                path = "/" + page;
                this.form = form == null ? null : System.Text.Encoding.UTF8.GetBytes(form);
                this.cookie = cookie;
                this.output = output;
            }

            public override string GetUriPath() { return path; }
            public override string GetFilePath() { return path; }
            public override string GetPathInfo() { return ""; }
            public override string GetHttpVerbName() { return form == null ? "GET" : "POST"; }
            public override byte[] GetPreloadedEntityBody() { return form; }
            public override bool IsEntireEntityBodyIsPreloaded() { return true; }

            public override string GetKnownRequestHeader(int index)
            {
                if (index == HeaderCookie)
                    return cookie;
                if (form != null && index == HeaderContentType)
                    return "application/x-www-form-urlencoded";
                if (form != null && index == HeaderContentLength)
                    return form.Length.ToString();
                return base.GetKnownRequestHeader(index);
            }

            public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }

            public override void SendKnownResponseHeader(int index, string value)
            {
                if (index == HeaderContentType)
                    ContentType = value;
                if (index == HeaderSetCookie)
                    SetCookie = value.Split(';')[0];
            }

            public override void SendUnknownResponseHeader(string name, string value)
            {
                if (string.Equals(name, "Set-Cookie", StringComparison.OrdinalIgnoreCase))
                    SetCookie = value.Split(';')[0];
                if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
                    ContentType = value;
            }

            public override void SendResponseFromMemory(byte[] data, int length) { output.Write(data, 0, length); }
            public override void EndOfRequest() { Done.Set(); }
        }
    }
}
