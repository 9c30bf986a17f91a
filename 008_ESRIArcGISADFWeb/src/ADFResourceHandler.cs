/*
 * Serves images, scripts, a fixed stylesheet and XML files stored as resources over HTTP, choosing
 * the content type from the extension in the "Res" query value. ProcessRequest first sets cache
 * headers, then dispatches on the lower-cased extension: images are copied as bytes through
 * ReadBinaryResource, scripts are written as strings, and XML is read from the assembly manifest.
 * Any failure other than a thread abort is turned into an error body in the requested format,
 * using EncodeJsString or EncodeVbsString to escape text placed inside script string literals. No
 * per-request state is kept on the instance.
 */
using System;
using System.Xml;
using System.Web;
using System.IO;
using System.Reflection;
using System.Text;
using ESRI.ArcGIS.ADF.Web.Properties;

namespace ESRI.ArcGIS.ADF.Web
{
    [Obsolete("No longer in use.")]
    public class ADFResourceHandler : IHttpHandler
    {
        #region IHttpHandler Members

        /// <summary>
        /// Returning true lets ASP.NET reuse one instance across requests, which holds because the
        /// class has only constant fields.
        /// </summary>
        public bool IsReusable
        {
            get { return true; }
        }

        private const string scriptResPath = "ESRI.ArcGIS.ADF.Web.";
        private const string imageResourcePath = "ESRI.ArcGIS.ADF.Web.";
        public const string handlerPageName = "ESRI.ArcGIS.ADF.Web.ADFResourceHandler.ashx";

        public void ProcessRequest(HttpContext hc)
        {
            string resource = "";
            string resType = "";

            resource = hc.Request.QueryString["Res"];
            // The type is the text after the last dot, lower-cased, so "Logo.PNG" gives "png"; a
            // name with no dot yields the whole name.
            resType = resource.Substring(resource.LastIndexOf('.') + 1).ToLower();
            try
            {
                hc.Response.Clear();

                // Without a NoCache parameter the response may be cached publicly for one day,
                // with separate entries per Res value; with it, an expiry in the past and NoCache
                // stop caching.
                if (hc.Request.QueryString["NoCache"] == null)
                {
                    hc.Response.Cache.SetExpires(DateTime.Now.AddDays(1));
                    hc.Response.Cache.SetCacheability(HttpCacheability.Public);
                    hc.Response.Cache.SetValidUntilExpires(false);
                    hc.Response.Cache.VaryByParams["Res"] = true;
                }
                else
                {
                    hc.Response.Cache.SetExpires(DateTime.Now.AddDays(-1));
                    hc.Response.Cache.SetCacheability(HttpCacheability.NoCache);
                }

                switch (resType)
                {
                    case "gif":
                    case "jpg":
                    case "jpeg":
                    case "bmp":
                    case "png":
                        {
                            // GIF, BMP and PNG map straight to image/<type>, but "jpg" is renamed
                            // so the MIME type becomes image/jpeg.
                            if (resType == "jpg")
                            {
                                resType = "jpeg";
                            }
                            hc.Response.ContentType = "image/" + resType;
                            // Resources are looked up by the bare file name, so "icons/zoom.png"
                            // is fetched as "zoom".
                            resource = Path.GetFileNameWithoutExtension(resource);
                            Stream sR = Properties.Resources.ResourceManager.GetStream(resource);
                            byte[] byBuffer;
                            int nLen;
                            ReadBinaryResource(sR, out byBuffer, out nLen);
                            hc.Response.OutputStream.Write(byBuffer, 0, nLen);
                            break;
                        }
                    case "js":
                    case "vb":
                    case "vbs":
                        {
                            if (resType == "js")
                            {
                                hc.Response.ContentType = "text/javascript";
                            }
                            else
                            {
                                hc.Response.ContentType = "text/vbscript";
                            }
                            resource = Path.GetFileNameWithoutExtension(resource);
                            string sR = Properties.Resources.ResourceManager.GetString(resource);
                            hc.Response.Write(sR);
                            // Response.End ends the response by raising ThreadAbortException,
                            // which the first catch below lets through.
                            hc.Response.End();
                            break;
                        }
                    case "css":
                        hc.Response.ContentType = "text/xml";
                        hc.Response.Write(".Style1 { font-weight: bold; color: #dc143c; font-style: italic; text-decoration: underline; }\n.Style2 { font-weight: bold; color: navy; text-decoration: underline; }\n");
                        break;
                    case "xml":
                        hc.Response.ContentType = "text/xml";
                        Assembly assembly = Assembly.GetExecutingAssembly();
                        // Unlike the image and script cases, the manifest lookup keeps the full
                        // Res value, extension included, after a fixed namespace prefix.
                        StreamReader res = new StreamReader(assembly.GetManifestResourceStream("ESRI.ArcGIS.Server.WebControls." + resource));
                        string xmlData = res.ReadToEnd();
                        res.Close();

                        // Each "DATETIME" token in the XML is replaced with the server's current
                        // local time, so the body differs on every request.
                        hc.Response.Write(xmlData.Replace("DATETIME", DateTime.Now.ToString()));
                        break;
                    default:
                        // An unknown extension reaches the general catch, which writes no body for
                        // it because only js, vb, vbs and xml have an error format.
                        throw (new Exception(ResourceUtility.GetResourceString("ADFResourceHandlerExceptionUnknownResourceType")));
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Rethrowing keeps the abort raised by Response.End from being reported as a
                // failed load.
                throw;
            }
            catch (Exception ex)
            {
                // Line breaks are flattened to spaces so the message fits on one line of an alert
                // or MsgBox call.
                string exceptionMessage = ex.Message.Replace("\r\n", " ");
                // Clearing discards any partial output, and the error response is marked
                // uncacheable so a later retry is not served the error.
                hc.Response.Clear();
                hc.Response.Cache.SetExpires(DateTime.Now.AddDays(-1));
                hc.Response.Cache.SetCacheability(HttpCacheability.NoCache);

                switch (resType)
                {
                    case "js":
                        hc.Response.ContentType = "text/javascript";
                        hc.Response.Write("alert(\"Could not load resource '" + EncodeJsString(resource) +
                            "': " + EncodeJsString(exceptionMessage) + "\");");
                        break;
                    case "vb":
                    case "vbs":
                        hc.Response.ContentType = "text/vbscript";
                        hc.Response.Write("MsgBox \"Could not load resource '" + EncodeVbsString(resource) +
                            "': " + EncodeVbsString(exceptionMessage) + "\"");
                        break;
                    case "xml":
                        XmlDocument tempXmlDoc = new XmlDocument();
                        XmlNode tempXmlNode = tempXmlDoc.CreateElement("ResourceError");
                        XmlNode resNode = tempXmlDoc.CreateElement("Resource");
                        resNode.InnerText = "Could not load resource: " + resource;
                        tempXmlNode.AppendChild(resNode);
                        resNode = tempXmlDoc.CreateElement("Exception");
                        resNode.InnerText = exceptionMessage;
                        tempXmlNode.AppendChild(resNode);
                        tempXmlDoc.AppendChild(tempXmlNode);
                        hc.Response.Write(tempXmlDoc.InnerXml);
                        break;
                }
            }
        }

        private static string EncodeJsString(string value)
        {
            if (value == null)
                return "";
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c < 0x20 || c == '"' || c == '\'' || c == '\\' || c == '<' || c == '>' ||
                    c == '&' || c == '\u2028' || c == '\u2029')
                    sb.AppendFormat("\\u{0:x4}", (int)c);
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Makes text fit a VBScript string literal: a quote is doubled, so a"b becomes a""b, and
        /// control characters and line separators become spaces because the literal must stay on
        /// one line. Null gives an empty string.
        /// </summary>
        private static string EncodeVbsString(string value)
        {
            if (value == null)
                return "";
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '"')
                    sb.Append("\"\"");
                else if (char.IsControl(c) || c == '\u2028' || c == '\u2029')
                    sb.Append(' ');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads the stream in 1024-byte steps into a buffer that starts at 1024 bytes and doubles
        /// whenever fewer than 1024 bytes remain free. The buffer can be longer than the data; nLen
        /// gives the count actually read.
        /// </summary>
        public void ReadBinaryResource(Stream sIn, out byte[] byBuffer, out int nLen)
        {
            byBuffer = new byte[1024];
            nLen = 0;

            do
            {
                // Example: after two full reads nLen is 2048 and the buffer is 2048 long, so it
                // grows to 4096 before the third read.
                if (byBuffer.Length < (nLen + 1024))
                {
                    byte[] byTmp;
                    byTmp = new byte[byBuffer.Length * 2];
                    Array.Copy(byBuffer, byTmp, byBuffer.Length);
                    byBuffer = byTmp;
                }

                Int32 nCount = sIn.Read(byBuffer, nLen, 1024);
                nLen += nCount;

                // The loop stops at the first read that returns anything other than a full 1024
                // bytes, including zero at end of stream.
                if (nCount != 1024)
                    break;
            } while (true);
        }
        #endregion
    }
}
