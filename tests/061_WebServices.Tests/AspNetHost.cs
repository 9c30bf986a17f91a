using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace WebServices.Tests
{
    /// <summary>
    /// Runs inside the ASP.NET application domain that System.Web.Hosting.ApplicationHost creates for the web root,
    /// and hands requests to HttpRuntime the way a web server does.
    /// </summary>
    public class AspNetHost : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>Processes one request; returns the status code and the body.</summary>
        public string[] Process(string page, string query)
        {
            StringWriter body = new StringWriter();
            RecordingWorkerRequest request = new RecordingWorkerRequest(page, query, body);
            HttpRuntime.ProcessRequest(request);
            return new[] { request.Status.ToString(), body.ToString() };
        }

        /// <summary>What the probe module saw after the handler was mapped: "path handler-type" per request.</summary>
        public string[] Seen()
        {
            lock (Probe.Seen) return Probe.Seen.ToArray();
        }

        /// <summary>
        /// Plays the GIS server's part the site would read over DCOM: the server definition services.config and the
        /// server give (server name from the setting, security off), the server object and extension types the server
        /// knows (a name in both lists is both, as the server's type table marks it) and the services it has validated.
        /// </summary>
        public void SeedServer(string serverName, string[] serverObjectTypes, string[] extensionTypes, string[] servicePaths)
        {
            Hashtable types = new Hashtable();
            foreach (string t in serverObjectTypes) types[t.ToLower()] = ESRI.ArcGIS.WebServices.ServerObectType.ServerObject;
            foreach (string t in extensionTypes)
                types[t.ToLower()] = types.ContainsKey(t.ToLower()) ? ESRI.ArcGIS.WebServices.ServerObectType.Both : ESRI.ArcGIS.WebServices.ServerObectType.ServerObjectExtension;
            HttpRuntime.Cache.Insert("serverobjecttypes", types);

            Hashtable services = new Hashtable();
            foreach (string path in servicePaths)
            {
                HttpContext ctx = new HttpContext(new RecordingWorkerRequest(path + ".agsx", "", TextWriter.Null));
                HttpContext.Current = ctx;
                services[path.ToLower()] = new ESRI.ArcGIS.WebServices.ServiceInfo(path, ctx);
                HttpContext.Current = null;
            }
            HttpRuntime.Cache.Insert("services", services);

            HttpContext.Current = new HttpContext(new RecordingWorkerRequest("", "", TextWriter.Null));
            ESRI.ArcGIS.WebServices.CatalogConfig config = ESRI.ArcGIS.WebServices.Utility.GetCatalogConfig(HttpContext.Current);
            HttpContext.Current = null;
            GISServer server = new GISServer();
            server.ServerNames = new[] { serverName };
            server.MaxRequestLength = 4000000;
            config.m_server = new ESRI.ArcGIS.WebServices.ServerDef(server, false, false, null, "/", 60);
        }

        /// <summary>
        /// A request for an application-relative path. Like a web server, it takes a path without a file
        /// extension as the file path itself (SimpleWorkerRequest would split "a/b" into file "a" and path info "/b").
        /// </summary>
        private class RecordingWorkerRequest : SimpleWorkerRequest
        {
            public int Status = 200;
            private readonly string path;

            public RecordingWorkerRequest(string page, string query, TextWriter output) : base(page, query, output)
            {
                path = "/" + page;
            }

            public override string GetUriPath()
            {
                return path;
            }

            public override string GetFilePath()
            {
                return path;
            }

            public override string GetPathInfo()
            {
                return "";
            }

            public override void SendStatus(int statusCode, string statusDescription)
            {
                Status = statusCode;
                base.SendStatus(statusCode, statusDescription);
            }
        }
    }

    /// <summary>An HTTP module listed after the rewriter: notes the request path and the handler ASP.NET mapped.</summary>
    public class Probe : IHttpModule
    {
        public static readonly List<string> Seen = new List<string>();

        public void Init(HttpApplication app)
        {
            app.PostMapRequestHandler += delegate(object sender, EventArgs e)
            {
                HttpContext ctx = ((HttpApplication)sender).Context;
                lock (Seen) Seen.Add(ctx.Request.Path + " " + (ctx.Handler == null ? "none" : ctx.Handler.GetType().Name));
            };
        }

        public void Dispose()
        {
        }
    }
}
