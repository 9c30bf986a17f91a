// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// SOAP client of a server's service catalog (an http url), or, as CatalogDcom, of a server reached over DCOM; a token,
    /// a namespace substitute or a proxy server routes the http calls through HttpProxy.
    /// </summary>
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="CatalogBinding", Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    public class Catalog : System.Web.Services.Protocols.SoapHttpClientProtocol, IHttpProxy {

        /// <summary>
        /// Source of credentials for every request. When Identity.IsNullOrEmpty rejects it,
        /// GetWebRequest builds a NetworkCredential from its user name, password and domain.
        /// </summary>
        private Identity _identity;
        /// <summary>
        /// While this is null, the base SoapHttpClientProtocol writes messages and sends requests.
        /// Once it is set, message writing, request building and response reading all pass through
        /// it.
        /// </summary>
        private HttpProxy _httpProxy;

        /// <summary>
        /// A catalog of the server at the url, without token or namespace handling.
        /// </summary>
        public static Catalog Create(string url, Identity identity) {
            // No HttpProxy is attached here. Requests go out through the base protocol, and Token
            // stays null.
            Catalog catalog = new Catalog(url);
            catalog.Identity = identity;
            return catalog;
        }

        /// <summary>
        /// Creates the catalog of the server named by the data source, without user info.
        /// </summary>
        public static Catalog Create(string dataSource, Identity identity, string token, string xmlNamespaceSubstitute) {
            // Passes a null userInfo and releaseServerOnDispose set to false to the full overload.
            return Create(dataSource, identity, token, null, xmlNamespaceSubstitute, false);
        }

        /// <summary>
        /// Creates the catalog of the server named by the data source.
        /// </summary>
        public static Catalog Create(string dataSource, Identity identity, string token, string userInfo, string xmlNamespaceSubstitute) {
            // Same as the full overload, with releaseServerOnDispose set to false.
            return Create(dataSource, identity, token, userInfo, xmlNamespaceSubstitute, false);
        }

        /// <summary>
        /// Creates the catalog of the server named by the data source: an http catalog url gives a SOAP catalog that
        /// gets its token from the server's token service when the server requires one; a host name gives a catalog
        /// over DCOM, whose server connection is released on dispose when releaseServerOnDispose is set.
        /// </summary>
        public static Catalog Create(string dataSource, Identity identity, string token, string userInfo, string xmlNamespaceSubstitute, bool releaseServerOnDispose) {
            // The prefix check ignores case, so both http and https urls take the SOAP path. Any
            // other text goes to DCOM. userInfo and releaseServerOnDispose are used only on the
            // DCOM path, and token and xmlNamespaceSubstitute only on the SOAP path. A null
            // dataSource throws here.
            if (!dataSource.StartsWith("http", StringComparison.OrdinalIgnoreCase)) {
                return DcomProxyFactory.CreateCatalogDcom(dataSource, identity, userInfo, releaseServerOnDispose);
            }
            // The data source string itself becomes the endpoint url, and the identity is attached
            // before the proxy is built.
            Catalog catalog = Create(dataSource, identity);
            // A token embedded in the url is extracted and passed alongside the caller's token, so
            // the proxy built next receives both.
            string urlToken = TokenGenerator.GetTokenFromUrl(dataSource);
            ((IHttpProxy)catalog).HttpProxy = TokenGenerator.GetHttpProxyWithTokenInfo(catalog, dataSource, identity, catalog.Url, xmlNamespaceSubstitute, urlToken, token);
            return catalog;
        }

        /// <summary>
        /// Provides access to Identity.
        /// </summary>
        public Identity Identity {
            get {
                return this._identity;
            }
            set {
                this._identity = value;
            }
        }

        /// <summary>
        /// Provides access to HttpProxy.
        /// </summary>
        HttpProxy IHttpProxy.HttpProxy {
            // This is an explicit interface implementation, so only code that holds the object as
            // IHttpProxy, as Create does, can read or replace the proxy.
            get {
                return this._httpProxy;
            }
            set {
                this._httpProxy = value;
            }
        }

        /// <summary>
        /// Provides access to token.
        /// </summary>
        public string Token {
            // Reads the token held by the attached proxy. Returns null when no proxy is attached.
            get {
                if (this._httpProxy != null) {
                    return this._httpProxy.token;
                }
                return null;
            }
        }

        /// <summary>
        /// Does nothing when no proxy is attached. Otherwise the proxy refreshes its own token.
        /// </summary>
        public void RefreshToken() {
            if (this._httpProxy != null) {
                this._httpProxy.RefreshToken();
            }
        }

        /// <summary>
        /// The SOAP framework asks for this writer when it serializes each request. With a proxy
        /// attached, the proxy supplies the writer instead of the base class.
        /// </summary>
        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize)
        {
            if (this._httpProxy == null) {
                return base.GetWriterForMessage(message, bufferSize);
            }
            else {
                return this._httpProxy.GetWriterForMessage(message, bufferSize);
            }
        }

        protected override System.Net.WebRequest GetWebRequest(System.Uri uri)
        {
            // Set on every request. With PreAuthenticate, credentials accompany later requests to
            // the same uri after the first successful authentication.
            this.PreAuthenticate = true;
            System.Net.WebRequest request = null;
            System.Net.NetworkCredential identityCredentials = null;
            // An identity that IsNullOrEmpty rejects leaves identityCredentials null.
            if (!ESRI.ArcGIS.ADF.Identity.IsNullOrEmpty(this._identity)) {
                identityCredentials = new System.Net.NetworkCredential(this._identity.UserName, this._identity.Password, this._identity.Domain);
            }

            if (this._httpProxy == null) {
                request = base.GetWebRequest(uri);
                // Explicit identity credentials win. Without them the request uses the running
                // process's default credentials, so integrated Windows authentication can still
                // apply.
                if (identityCredentials != null) {
                    request.Credentials = identityCredentials;
                }else {
                    request.UseDefaultCredentials = true;
                }
            }
            else {
                // The base request is created first and handed to the proxy with the uri and the
                // possibly null credentials. The proxy returns the request actually sent, so
                // credential handling on this path is left to the proxy.
                request = this._httpProxy.GetWebRequest(base.GetWebRequest(uri), uri, identityCredentials);
            }

            return request;
        }

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            // Mirrors the request path, so a request built through the proxy is also answered
            // through it.
            if (this._httpProxy == null) {
                return base.GetWebResponse(request);
            }
            else {
                return this._httpProxy.GetWebResponse(request);
            }
        }

        /// <remarks/>
        public Catalog(string url)
        {
            // Sets only the url. Identity stays null, so requests use default credentials until
            // Identity is assigned or a proxy is attached.
            this.Url = url;
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItemAttribute("ServiceDescription", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public virtual ServiceDescription[] GetServiceDescriptions() {
            // Invoke sends a wrapped document/literal message with no parameters. Index 0 holds
            // the array read from the Result element's ServiceDescription items. A SOAP fault from
            // the server surfaces as an exception from Invoke.
            object[] results = this.Invoke("GetServiceDescriptions", new object[0]);
            return ((ServiceDescription[])(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItemAttribute("ServiceDescription", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public virtual ServiceDescription[] GetServiceDescriptionsEx([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FolderName) {
            // FolderName becomes an unqualified child element of the request. The result is read
            // the same way as in GetServiceDescriptions.
            object[] results = this.Invoke("GetServiceDescriptionsEx", new object[] {
                        FolderName});
            return ((ServiceDescription[])(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItemAttribute("String", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public virtual string[] GetFolders() {
            // Folder names come back as unqualified String items under Result. A missing Result
            // yields null rather than an empty array.
            object[] results = this.Invoke("GetFolders", new object[0]);
            return ((string[])(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual esriServiceCatalogMessageFormat GetMessageFormats() {
            // The text of Result is mapped onto the esriServiceCatalogMessageFormat enum. Text
            // that matches no member makes deserialization throw.
            object[] results = this.Invoke("GetMessageFormats", new object[0]);
            return ((esriServiceCatalogMessageFormat)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual elteLixVersion GetMessageVersion() {
            // Returns the elteLixVersion read from the Result element.
            object[] results = this.Invoke("GetMessageVersion", new object[0]);
            return ((elteLixVersion)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool RequiresTokens() {
            // Unlike the calls above, this method is not virtual, so a subclass cannot replace it.
            // The bool is read from Result.
            object[] results = this.Invoke("RequiresTokens", new object[0]);
            return ((bool)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetTokenServiceURL() {
            // Returns the token service url string exactly as read from Result. This method is
            // also not virtual.
            object[] results = this.Invoke("GetTokenServiceURL", new object[0]);
            return ((string)(results[0]));
        }
    }
}
