using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Tests
{
    /// <summary>
    /// The user's roaming folder the add-in copies its settings file to and reads it from: a folder of the test (on
    /// this system the roaming folder is XDG_CONFIG_HOME). A test that points the add-in at this machine writes the
    /// user's copy of the shipped settings file itself, with those values changed.
    /// </summary>
    internal static class UserSettings
    {
        internal const string FileName = "ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.dll.config";

        internal static string UseNewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "m4o-041-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            return Path.Combine(folder, "ArcGIS Maps");
        }

        internal static void Write(string userFolder, IDictionary<string, string> values)
        {
            var doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName));
            var appSettings = doc.SelectSingleNode("//appSettings");
            foreach (var pair in values)
            {
                var node = (XmlElement)appSettings.SelectSingleNode("add[@key='" + pair.Key + "']");
                if (node == null)
                {
                    node = doc.CreateElement("add");
                    node.SetAttribute("key", pair.Key);
                    appSettings.AppendChild(node);
                }
                node.SetAttribute("value", pair.Value);
            }
            Directory.CreateDirectory(userFolder);
            doc.Save(Path.Combine(userFolder, FileName));
        }
    }

    /// <summary>A web server on this machine that answers every request and keeps the paths asked for.</summary>
    internal sealed class LocalServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        internal readonly List<string> Requests = new List<string>();

        internal LocalServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            _listener.BeginGetContext(Answer, null);
        }

        internal string Url { get; private set; }

        private void Answer(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(result);
                _listener.BeginGetContext(Answer, null);
            }
            catch (Exception)
            {
                return;
            }
            lock (Requests)
                Requests.Add(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath);
            context.Response.StatusCode = 200;
            context.Response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
