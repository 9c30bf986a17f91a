// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// SOAP client of a GeocodeServer service (an http url); a token, a namespace substitute or a proxy server routes the calls through HttpProxy.
    /// </summary>
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="GeocodeServerBinding", Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [XmlInclude(typeof(Geometry))]
    public class GeocodeServerProxy : System.Web.Services.Protocols.SoapHttpClientProtocol, IHttpProxy {

        /// <summary>
        /// Credentials for the service. When Identity.IsNullOrEmpty is true, GetWebRequest falls
        /// back to the process's default credentials or hands null to HttpProxy.
        /// </summary>
        private Identity _identity;
        /// <summary>
        /// Set only through the explicit IHttpProxy interface. While it is null, every hook below
        /// uses the SoapHttpClientProtocol defaults, and Token and RefreshToken do nothing.
        /// </summary>
        private HttpProxy _httpProxy;

        /// <summary>
        /// Creates proxy for the service.
        /// </summary>
        public static GeocodeServerProxy Create(string dataSource, string service, Identity identity, string token, string userInfo, string xmlNamespaceSubstitute) {
            // The service type string tells ProxyFactory which proxy to build. The as cast yields
            // null rather than throwing if the factory returns some other type.
            return ProxyFactory.Create(dataSource, service, identity, token, userInfo, xmlNamespaceSubstitute, "GeocodeServer") as GeocodeServerProxy;
        }

        /// <summary>
        /// Creates proxy for the service.
        /// </summary>
        public static GeocodeServerProxy Create(string dataSource, string service, Identity identity, string token, string xmlNamespaceSubstitute) {
            // Same as the overload above, with userInfo passed as null.
            return ProxyFactory.Create(dataSource, service, identity, token, null, xmlNamespaceSubstitute, "GeocodeServer") as GeocodeServerProxy;
        }

        /// <summary>
        /// Creates proxy for the service.
        /// </summary>
        public static GeocodeServerProxy Create(string dataSource, string service, Identity identity, string userInfo)
        {
            // The namespace substitute is derived from the data source, identity and userInfo, and
            // the token is passed as null.
            string xmlNamespaceSubstitute = Converter.GetXmlNamespaceSubstitute(dataSource, identity, userInfo);
            return Create(dataSource, service, identity, null, userInfo, xmlNamespaceSubstitute);
        }

        /// <summary>
        /// Creates proxy for the service.
        /// </summary>
        public static GeocodeServerProxy Create(string dataSource, string service, Identity identity) {
            string xmlNamespaceSubstitute = Converter.GetXmlNamespaceSubstitute(dataSource, identity, null);
            return Create(dataSource, service, identity, null, null, xmlNamespaceSubstitute);
        }

        /// <summary>
        /// Provides access to Identity.
        /// </summary>
        public Identity Identity {
            // Read by GetWebRequest on each call, so it may be set after construction.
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
            // Explicit implementation hides this member from ordinary callers of the proxy; code
            // must cast to IHttpProxy to read or replace it.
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
            get {
                // Without an HttpProxy there is no token to report, so null is returned.
                if (this._httpProxy != null) {
                    return this._httpProxy.token;
                }
                return null;
            }
        }

        public void RefreshToken() {
            // Silently does nothing when no HttpProxy is set.
            if (this._httpProxy != null) {
                this._httpProxy.RefreshToken();
            }
        }

        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize)
        {
            // When HttpProxy is set, the SOAP request is written by the writer it returns;
            // otherwise the framework's default writer is used.
            if (this._httpProxy == null) {
                return base.GetWriterForMessage(message, bufferSize);
            }
            else {
                return this._httpProxy.GetWriterForMessage(message, bufferSize);
            }
        }

        protected override System.Net.WebRequest GetWebRequest(System.Uri uri)
        {
            // PreAuthenticate lets later requests to the same URI send the authorization header up
            // front, instead of each one waiting for a 401 challenge.
            this.PreAuthenticate = true;
            System.Net.WebRequest request = null;
            System.Net.NetworkCredential identityCredentials = null;
            // A NetworkCredential is built only for a non-empty identity. Its user name, password
            // and domain are read at each request, so changing Identity affects the next call.
            if (!ESRI.ArcGIS.ADF.Identity.IsNullOrEmpty(this._identity)) {
                identityCredentials = new System.Net.NetworkCredential(this._identity.UserName, this._identity.Password, this._identity.Domain);
            }

            if (this._httpProxy == null) {
                request = base.GetWebRequest(uri);
                if (identityCredentials != null) {
                    request.Credentials = identityCredentials;
                }else {
                    // With no identity, the request authenticates as the account the process runs
                    // under.
                    request.UseDefaultCredentials = true;
                }
            }
            else {
                // HttpProxy receives the framework-built request, the target uri and the
                // credentials, which may be null. The request it returns is the one that is sent.
                request = this._httpProxy.GetWebRequest(base.GetWebRequest(uri), uri, identityCredentials);
            }

            return request;
        }

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            // Responses are read through HttpProxy too when one is set, so request and response
            // take the same path.
            if (this._httpProxy == null) {
                return base.GetWebResponse(request);
            }
            else {
                return this._httpProxy.GetWebResponse(request);
            }
        }

        /// <remarks/>
        public GeocodeServerProxy(string url)
        {
            // Only sets the endpoint. Identity and HttpProxy stay null until assigned, so a proxy
            // built this way uses default credentials and the plain SOAP pipeline.
            this.Url = url;
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RecordSet FindAddressCandidates([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] PropertySet Address, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] PropertySet PropMods) {
            // Invoke serializes the arguments in this order as children of a FindAddressCandidates
            // wrapper element and posts them with an empty SOAPAction. It throws a SoapException
            // if the server returns a fault.
            object[] results = this.Invoke("FindAddressCandidates", new object[] {Address, PropMods});
            // The first result holds the unwrapped Result element; a result of any other type
            // throws InvalidCastException.
            return ((RecordSet)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropertySet GeocodeAddress([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] PropertySet Address, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] PropertySet PropMods) {
            object[] results = this.Invoke("GeocodeAddress", new object[] {Address, PropMods});
            return ((PropertySet)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Fields GetAddressFields() {
            // An empty argument array sends a GetAddressFields element with no children.
            object[] results = this.Invoke("GetAddressFields", new object[0]);
            return ((Fields)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropertySet GetLocatorProperties() {
            object[] results = this.Invoke("GetLocatorProperties", new object[0]);
            return ((PropertySet)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropertySet ReverseGeocode([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] Point Location, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool ReturnIntersection, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] PropertySet PropMods) {
            // ReturnIntersection is a value type, so it is always sent, as true or false.
            object[] results = this.Invoke("ReverseGeocode", new object[] {Location, ReturnIntersection, PropMods});
            return ((PropertySet)(results[0]));
        }
    }
}
