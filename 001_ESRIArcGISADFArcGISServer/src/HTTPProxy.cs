using System;
using System.IO;
using System.Net;
using System.Web;
using System.Xml;
using System.Web.Services.Protocols;
using System.Text;
using System.Collections.Specialized;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
     /// <summary>
     /// Wraps one SOAP call. It captures the serialized payload, sends it to the real server with
     /// namespace substitution and header and credential forwarding, and renews the token once on
     /// expiry.
     /// </summary>
     [Serializable]
    internal class HttpProxy :IDisposable
    {
         ///<summary>Class constructor.</summary>
         ///<param name="xmlNamespaceSubstitute">Namespace to substiute in XML request and response.</param>
        ///<param name="tokenServiceUrl">Url of the token generation service.</param>
        ///<param name="identity">Identity used to generate tokens.</param>
        ///<param name="token">Security token.</param>
        ///<param name="uriWithToken">URI with token.</param>
        public HttpProxy(string xmlNamespaceSubstitute,string tokenServiceUrl,Identity identity, string token,Uri uriWithToken)
        {
            this.xmlNamespaceSubstitute = xmlNamespaceSubstitute;
            this.tokenServiceUrl = tokenServiceUrl;
            this.identity = identity;
            this.token = token;
            this.uriWithToken = uriWithToken;
        }        
        ///<summary>Destructor.</summary>
        ~HttpProxy()
        {
        }
        ///<summary>Create XML writer for web request.</summary>
        ///<param name="message">SOAP message.</param>
        ///<param name="bufferSize">Buffer size.</param>
        ///<returns>XML writer.</returns>
        public XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            // Each message gets a fresh builder. A writer over a StringBuilder declares utf-16,
            // which GetWebResponse rewrites to utf-8 before sending.
            stringBuilder = new StringBuilder();
            writer = XmlWriter.Create(stringBuilder);
            return writer;
        }
        ///<summary>GetWebRequest of the proxy to cache the web request.</summary>
        ///<param name="request">Originating web request.</param>
        ///<param name="uri">Web request URI.</param>
        ///<param name="credential">Credentials used to access external services.</param>
        ///<returns>Custom web request.</returns>
        public WebRequest GetWebRequest(WebRequest request, Uri uri, NetworkCredential credential)
        {
            //Save the request details.
            this.uri = uri;
            // Kept for CreateWebRequest, which applies it to the outgoing and any resent request.
            this.credential = credential;
            //Return a custom WebRequest that will track the request stream.
            return new CustomWebRequest(stream);
        }
        ///<summary>GetWebResponse of the proxy to send the cached web request.</summary>
        ///<param name="request">Originating web request.</param>
        ///<returns>Web response.</returns>
        public WebResponse GetWebResponse(WebRequest request)
        {
            //Capture the payload of the request.
            writer.Flush();
            // Flush first so buffered output reaches the StringBuilder before it is read.
            string payload = stringBuilder.ToString();
            writer.Close();
            //If a namespace substitute parameter was submitted with the request URI
            //we need to replace what was passed to the XmlWriter.
            if (!string.IsNullOrEmpty(xmlNamespaceSubstitute))
                payload = payload.Replace(Converter.ProxyNamespace, xmlNamespaceSubstitute);
            //Declare UTF-8 because the payload is sent UTF-8 encoded.
            payload = payload.Replace("utf-16", "utf-8");
            //Initialize the client's URL if there is a token service.
            string clientUrl = null;
            // A referer is only computed for secured servers. Otherwise clientUrl stays null and
            // the request goes out with no referer.
            if (!string.IsNullOrEmpty(token) || !string.IsNullOrEmpty(tokenServiceUrl))//both token and tokenServiceUrl could be null if the server is not secure
            {
                HttpContext context = HttpContext.Current;
                if (context != null
                    && context.Request != null
                    && context.Request.Url != null
                    )
                {
                    //NOTE: context.Request.Url.LocalPath could just as easily be used for the application path
                    //      of a normal site, but the Online installation causes the web applications to be deployed
                    //      as virtual directories.  The two are different in this instance and this code handles the
                    //      issue.

                    string scheme = String.Format("{0}://{1}", context.Request.Url.Scheme, context.Request.Headers["Host"]);
                    string url = context.Request.Url.ToString();
                    if (url.StartsWith(scheme))
                    {
                        if ((url.Length == scheme.Length) || (url[scheme.Length] == '/'))
                        {
                            //There is an index.html file or some other file at the root of
                            //the website(e.g. when it is accessed through IIS).
                            clientUrl = url;
                        }
                    }
                    
                    // Fall back to the application root when the page URL did not match the Host
                    // header.
                    if(clientUrl == null)
                    {
                        //The url referer is just the application path(e.g. when it is accessed through
                        //WCT).
                        clientUrl = String.Format("{0}{1}", scheme, context.Request.ApplicationPath);
                    }
                }
            }
            //Create the web request to the original destination of the service using
            //the original web request, payload, and client url. If a uriWithToken is set
            //it is used; otherwise, the original request uri is used.
            HttpWebRequest webRequest = CreateWebRequest(uriWithToken == null ? uri : uriWithToken, payload, request.Headers, clientUrl);
            WebResponse webResponse = null;
            try
            {
                webResponse = webRequest.GetResponse();
            }
            catch (WebException we)
            {
                //Need to check for web response code 498 or 499 because the ArcGIS Server's security
                //may have determined the token expired
                HttpWebResponse response = we.Response as HttpWebResponse;
                if (response != null)
                {
                    int statusCode = (int)response.StatusCode;
                    // 498 and 499 are the codes for an expired or missing token. A refresh is only
                    // possible with a token service, so any other code, or no service, rethrows.
                    // Only one retry is made, and an error from the resent request propagates to
                    // the caller.
                    if ((statusCode == 498 || statusCode == 499)
                        && !string.IsNullOrEmpty(tokenServiceUrl))//tokenServiceUrl is required to refresh the token
                    {
                        //We need to get a new token and create a new web
                        //request using the new token.  The query string contains
                        //the current token.
                        string currentToken = TokenGenerator.GetTokenFromUrlQueryString(webRequest.RequestUri.Query);
                        TokenGenerator.RefreshToken(tokenServiceUrl, identity, ref currentToken);
                        string newToken = webRequest.RequestUri.ToString();
                        TokenGenerator.ApplyToken(ref newToken, currentToken);
                        //Set tokens and uri with token back for next request.
                        this.token = currentToken;
                        // Store the refreshed token and URI so later calls through this proxy
                        // start with the new token instead of failing again.
                        this.uriWithToken = new Uri(newToken);
                        //Resend the request with the new token.
                        webRequest = CreateWebRequest(new Uri(newToken), payload, request.Headers, clientUrl);
                        webResponse = webRequest.GetResponse();
                    }
                    else
                    {
                        throw;
                    }
                }
                else
                {
                    // No HTTP response means nothing can tell us the token expired, so the error
                    // is passed on.
                    throw we;
                }
            }
            //If a namespace substitute parameter was submitted with the request URI
            //we need to replace web response.
            if (!string.IsNullOrEmpty(xmlNamespaceSubstitute))
                return CreateWebResponse(webResponse);
            else
                return webResponse;
        }
        ///<summary>Refresh the security token and the URI with token.</summary>
        internal void RefreshToken()
        {
            // Does nothing on unsecured servers, which have no token service.
            if (!string.IsNullOrEmpty(tokenServiceUrl)) //null if server is not secure and thus token is not needed
            {
                string currentToken = token;
                TokenGenerator.RefreshToken(tokenServiceUrl, identity, ref currentToken);
                //Save off the new token with uriWithToken.
                string newToken = uriWithToken.ToString();
                TokenGenerator.ApplyToken(ref newToken, currentToken);
                token = currentToken;
                uriWithToken = new Uri(newToken);
            }
        }
        ///<summary>Create web response for the web request.</summary>
        ///<param name="webResponse">Web response.</param>
        ///<returns>Web response.</returns>
        private WebResponse CreateWebResponse(WebResponse webResponse)
        {
            //Read the response from the stream.
            string contents = Converter.ReadFromStream(webResponse.GetResponseStream(), true);
            //If a namespace substitute parameter was submitted with the request URI
            //we need to replace the unique string(i.e. namespaceSubstitute) with the 
            //ArcGIS Server's workspace namespace string.
            if (!string.IsNullOrEmpty(xmlNamespaceSubstitute))
                contents = contents.Replace(xmlNamespaceSubstitute, Converter.ProxyNamespace);
            //Create a custom web response.            
            webResponse = CustomWebResponse.Create(contents);
            return webResponse;
        }
        ///<summary>Create a POST web request carrying the given contents, headers and referer.</summary>        
        private HttpWebRequest CreateWebRequest(Uri uri, string contents, NameValueCollection headers, string referer)
        {
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);
            for (int i = 0; i < headers.AllKeys.Length; i++)
            {
                string key = headers.AllKeys[i];
                webRequest.Headers[key] = headers[key];
            }
            // These properties are set after the header copy, so they take precedence over any
            // copied values.
            webRequest.Referer = referer;
            webRequest.ContentType = "text/xml;charset=\"utf-8\"";
            webRequest.Accept = "text/xml";
            webRequest.Method = "POST";
            // With no explicit credential, the request authenticates as the current process
            // identity.
            if (credential != null)
                webRequest.Credentials = credential;
            else
                webRequest.UseDefaultCredentials = true;

            //Apply the proxy server settings from the configuration (<defaultProxy>).
            ProxyServerConfiguration.ApplySettings(webRequest);

            byte[] bytes = Encoding.UTF8.GetBytes(contents);
            // ContentLength must be set before the request stream is opened, and it counts UTF-8
            // bytes, not characters.
            webRequest.ContentLength = bytes.Length;
            Stream stream = webRequest.GetRequestStream();
            stream.Write(bytes, 0, bytes.Length);
            stream.Close();
            return webRequest;
        }
        public void Dispose()
        {
            // Closes the stream handed to CustomWebRequest in GetWebRequest.
            stream.Close();
        }

        private Uri uri;
        private NetworkCredential credential;
        private string tokenServiceUrl;
        private Identity identity;
        internal string token;
        internal string xmlNamespaceSubstitute;
        internal Uri uriWithToken;

        private XmlWriter writer;
        private StringBuilder stringBuilder;
        private Stream stream = new MemoryStream();
    }
}
