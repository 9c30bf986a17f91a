// Written from its callers.
using System;
using System.IO;
using System.Net;
using System.Text;

using ESRI.ArcGIS.ADF.Connection.IMS.XML;

namespace ESRI.ArcGIS.ADF.Connection.IMS
{
    /// <summary>
    /// An IMS server reached over HTTP: each ArcXML request is POSTed to the server URL with the service name in the
    /// query string, and the reply body is returned.
    /// </summary>
    [Serializable]
    [Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Core assembly instead.")]
    public class HTTPConnection : IMSServerConnection
    {
        private string m_url;
        private string m_user;
        private string m_password;
        /// <summary>
        /// Milliseconds, copied to HttpWebRequest.Timeout on each Send; 100000 equals the
        /// framework's own default of 100 seconds.
        /// </summary>
        private int m_timeout = 100000;

        public HTTPConnection() : base() { }

        public HTTPConnection(string url)
        {
            m_url = url;
        }

        public string Url
        {
            get { return m_url; }
            set { m_url = value; }
        }

        public string User
        {
            get { return m_user; }
            set { m_user = value; }
        }

        public string Password
        {
            get { return m_password; }
            set { m_password = value; }
        }

        public int Timeout
        {
            get { return m_timeout; }
            set { m_timeout = value; }
        }

        /// <summary>
        /// The server counts as reachable only if a full client-services round trip succeeds. Any
        /// exception (network, HTTP status or timeout) makes it count as down, and the reply's
        /// content is never inspected.
        /// </summary>
        public override bool IsAlive()
        {
            try
            {
                Send(AxlRequests.GetClientServices());
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public override string Send(string request)
        {
            return this.Send(request, null);
        }

        public override string Send(string request, string customservice)
        {
            string url = m_url + (m_url.IndexOf('?') >= 0 ? "&" : "?") + "ServiceName=" + Uri.EscapeDataString(ServiceName ?? string.Empty) + "&ClientVersion=4.0";
            if (!string.IsNullOrEmpty(customservice))
                url += "&CustomService=" + Uri.EscapeDataString(customservice);

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Method = "POST";
            webRequest.ContentType = "text/xml; charset=UTF-8";
            webRequest.Timeout = m_timeout;
            ProxyServerConfiguration.ApplySettings(webRequest);
            if (!string.IsNullOrEmpty(m_user))
                webRequest.Credentials = new NetworkCredential(m_user, m_password);

            // ContentLength is the UTF-8 byte count, not the character count, so a body holding
            // non-ASCII text is not cut short.
            byte[] body = new UTF8Encoding().GetBytes(request);
            webRequest.ContentLength = body.Length;
            using (Stream stream = webRequest.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            // A non-success HTTP status makes GetResponse throw, so callers get an exception
            // rather than an error body. The reply is read as UTF-8 whatever charset the response
            // header names.
            using (WebResponse response = webRequest.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
