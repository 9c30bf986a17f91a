// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// SOAP client of a MapServer service (an http url); a token, a namespace substitute or a proxy server routes the calls through HttpProxy.
    /// </summary>
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="MapServerBinding", Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    public class MapServerProxy : System.Web.Services.Protocols.SoapHttpClientProtocol, IHttpProxy {

        /// <summary>
        /// Read by GetWebRequest each time a request is built, to form NetworkCredential. Changing
        /// it affects the next call, not a request already built.
        /// </summary>
        private Identity _identity;
        /// <summary>
        /// When non-null, message writing, request creation and response reading are all delegated
        /// to it. When null, each of those overrides falls back to the base SoapHttpClientProtocol
        /// behavior. It is set only through the explicit IHttpProxy property.
        /// </summary>
        private HttpProxy _httpProxy;

        /// <summary>
        /// Creates proxy for the service.
        /// </summary>
        public static MapServerProxy Create(string dataSource, string service, Identity identity, string token, string userInfo, string xmlNamespaceSubstitute) {
            // Delegates to ProxyFactory with the fixed service type string "MapServer". The as
            // cast yields null instead of throwing if the factory returns an object of another
            // type, so callers must check the result.
            return ProxyFactory.Create(dataSource, service, identity, token, userInfo, xmlNamespaceSubstitute, "MapServer") as MapServerProxy;
        }

        /// <summary>
        /// Creates proxy for the service.
        /// </summary>
        public static MapServerProxy Create(string dataSource, string service, Identity identity, string token, string xmlNamespaceSubstitute) {
            // Same as the overload above, but userInfo is fixed to null. The token and namespace
            // substitute pass through unchanged.
            return ProxyFactory.Create(dataSource, service, identity, token, null, xmlNamespaceSubstitute, "MapServer") as MapServerProxy;
        }

        /// <summary>
        /// Creates proxy for the service.
        /// </summary>
        public static MapServerProxy Create(string dataSource, string service, Identity identity, string userInfo)
        {
            // Derives the namespace substitute from the data source, identity and userInfo first.
            // It then calls the full overload with a null token.
            string xmlNamespaceSubstitute = Converter.GetXmlNamespaceSubstitute(dataSource, identity, userInfo);
            return Create(dataSource, service, identity, null, userInfo, xmlNamespaceSubstitute);
        }

        /// <summary>
        /// Creates proxy for the service.
        /// </summary>
        public static MapServerProxy Create(string dataSource, string service, Identity identity) {
            // Like the overload above, but userInfo is null both in the namespace lookup and in
            // the creation call.
            string xmlNamespaceSubstitute = Converter.GetXmlNamespaceSubstitute(dataSource, identity, null);
            return Create(dataSource, service, identity, null, null, xmlNamespaceSubstitute);
        }

        /// <summary>
        /// Provides access to Identity.
        /// </summary>
        public Identity Identity {
            get {
                return this._identity;
            }
            // No validation is done here. A null or empty identity makes GetWebRequest fall back
            // to default credentials when no HttpProxy is attached.
            set {
                this._identity = value;
            }
        }

        /// <summary>
        /// Provides access to HttpProxy.
        /// </summary>
        HttpProxy IHttpProxy.HttpProxy {
            // Explicit interface member, so it is reachable only through an IHttpProxy-typed
            // reference, not through a MapServerProxy variable.
            get {
                return this._httpProxy;
            }
            // Assigning null switches GetWriterForMessage, GetWebRequest and GetWebResponse back
            // to the base transport for later calls.
            set {
                this._httpProxy = value;
            }
        }

        /// <summary>
        /// Provides access to token.
        /// </summary>
        public string Token {
            get {
                // Returns null whenever no HttpProxy is attached. Otherwise it reads the
                // HttpProxy's token field at the moment of the call, so the value can change
                // between reads.
                if (this._httpProxy != null) {
                    return this._httpProxy.token;
                }
                return null;
            }
        }

        public void RefreshToken() {
            // Does nothing when no HttpProxy is attached; otherwise the refresh is left entirely
            // to HttpProxy.
            if (this._httpProxy != null) {
                this._httpProxy.RefreshToken();
            }
        }

        /// <summary>
        /// The SOAP framework calls this when it serializes each outgoing request. With an
        /// HttpProxy attached, the XmlWriter comes from it, so any rewriting of the outgoing XML
        /// happens there and not in this class.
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
            // Set on every request so that, once credentials have been used, later requests send
            // them without first waiting for an authentication challenge.
            this.PreAuthenticate = true;
            System.Net.WebRequest request = null;
            System.Net.NetworkCredential identityCredentials = null;
            // Credentials are built only for an identity that Identity.IsNullOrEmpty rejects as
            // empty. Otherwise identityCredentials stays null, which picks the branches below.
            if (!ESRI.ArcGIS.ADF.Identity.IsNullOrEmpty(this._identity)) {
                identityCredentials = new System.Net.NetworkCredential(this._identity.UserName, this._identity.Password, this._identity.Domain);
            }

            if (this._httpProxy == null) {
                // Direct path: the base request gets the identity credentials, or the current
                // process's default credentials when there are none.
                request = base.GetWebRequest(uri);
                if (identityCredentials != null) {
                    request.Credentials = identityCredentials;
                }else {
                    request.UseDefaultCredentials = true;
                }
            }
            else {
                // Proxied path: the base request, the target uri and the possibly null credentials
                // all go to HttpProxy, which returns the request actually sent.
                // UseDefaultCredentials is not set on this path, so that choice rests with
                // HttpProxy.
                request = this._httpProxy.GetWebRequest(base.GetWebRequest(uri), uri, identityCredentials);
            }

            return request;
        }

        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            // Mirrors GetWebRequest. With an HttpProxy attached, both building the request and
            // reading the response stay on its side, so the two must be attached or detached
            // together between calls.
            if (this._httpProxy == null) {
                return base.GetWebResponse(request);
            }
            else {
                return this._httpProxy.GetWebResponse(request);
            }
        }

        /// <remarks/>
        public MapServerProxy(string url)
        {
            // Sets only the endpoint. Identity and HttpProxy start null, so until they are
            // assigned the client uses the base transport with default credentials.
            this.Url = url;
        }

        /// <summary>
        /// Document/literal wrapped, with an empty SOAPAction. The request element is named after
        /// the operation, and each parameter becomes an unqualified child element named exactly as
        /// the C# parameter, so renaming a parameter changes the XML sent to the service.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QueryResult QueryRelatedRecords([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int SourceTableID, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] FIDSet SourceFIDSet, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] RelateDescription RelateDescription) {
            // Invoke finds this operation's metadata by the method-name string, so the string must
            // match the C# method name. It serializes the array positionally against the parameter
            // list, so the order must match the signature. results[0] holds the deserialized
            // Result element.
            object[] results = this.Invoke("QueryRelatedRecords", new object[] {MapName, SourceTableID, SourceFIDSet, RelateDescription});
            return ((QueryResult)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetDefaultMapName() {
            // Takes no arguments, so an empty object array is passed and the request wrapper has
            // no children.
            object[] results = this.Invoke("GetDefaultMapName", new object[0]);
            return ((string)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int GetMapCount() {
            // The framework deserializes the Result element as an int before this unboxing cast.
            object[] results = this.Invoke("GetMapCount", new object[0]);
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetMapName([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Index) {
            // Index is sent as an int element. The client does not compare it with GetMapCount, so
            // any range check happens on the service side.
            object[] results = this.Invoke("GetMapName", new object[] {
                        Index});
            return ((string)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MapServerInfo GetServerInfo([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName) {
            // A null MapName leaves the MapName element out of the request instead of sending an
            // empty string.
            object[] results = this.Invoke("GetServerInfo", new object[] {
                        MapName});
            return ((MapServerInfo)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MapImage ExportMapImage([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] MapDescription MapDescription, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ImageDescription ImageDescription) {
            // Both descriptions are sent as given, and null ones are omitted. The returned
            // MapImage is built from the Result element, with ImageData decoded from base64 as
            // declared on that class.
            object[] results = this.Invoke("ExportMapImage", new object[] {
                        MapDescription,
                        ImageDescription});
            return ((MapImage)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ComputeScale([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] MapDescription MapDescription, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ImageDisplay MapDisplay) {
            // MapDisplay is written under the element name MapDisplay, matching the C# parameter.
            // The double result is unboxed from results[0].
            object[] results = this.Invoke("ComputeScale", new object[] {MapDescription, MapDisplay});
            return ((double)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ImageResult ExportScaleBar([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ScaleBar ScaleBar, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] MapDescription MapDescription, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ImageDisplay PageDisplay, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] Color BackgroundColor, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ImageDescription ImageDescription) {
            // Five arguments in signature order: scale bar, map description, page display,
            // background colour and image description. A reordering here would pair values with
            // the wrong elements.
            object[] results = this.Invoke("ExportScaleBar", new object[] {ScaleBar, MapDescription, PageDisplay, BackgroundColor, ImageDescription});
            return ((ImageResult)(results[0]));
        }

        /// <summary>
        /// XmlArray on the return means the response's Result element is a wrapper, and each
        /// unqualified child becomes one item of the returned array.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MapServerFindResult[] Find([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] MapDescription MapDescription, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ImageDisplay MapImageDisplay, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string SearchString, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool Contains, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string SearchFields, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] esriFindOption FindOption, [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int[] LayerIDs) {
            // Seven arguments in signature order. Contains and FindOption are value types, so they
            // are always written, while a null SearchString, SearchFields or LayerIDs is left out
            // of the request.
            object[] results = this.Invoke("Find", new object[] {MapDescription, MapImageDisplay, SearchString, Contains, SearchFields, FindOption, LayerIDs});
            return ((MapServerFindResult[])(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CacheDescriptionInfo GetCacheDescriptionInfo([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName) {
            // Sends only the map name; the CacheDescriptionInfo comes back from the Result
            // element.
            object[] results = this.Invoke("GetCacheDescriptionInfo", new object[] {MapName});
            return ((CacheDescriptionInfo)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MapServerLegendInfo[] GetLegendInfo([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName, [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int[] LayerIDs, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] MapServerLegendPatch LegendPatch, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ImageType ImageType) {
            // A null LayerIDs array or null LegendPatch is omitted from the request. The result is
            // an array with one MapServerLegendInfo per child of Result.
            object[] results = this.Invoke("GetLegendInfo", new object[] {MapName, LayerIDs, LegendPatch, ImageType});
            return ((MapServerLegendInfo[])(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MapTableSubtypeInfo[] GetMapTableSubtypeInfos([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName, [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int[] TableIDs) {
            // TableIDs is sent as a wrapper of int elements; the client does not check them
            // against the map's tables.
            object[] results = this.Invoke("GetMapTableSubtypeInfos", new object[] {MapName, TableIDs});
            return ((MapTableSubtypeInfo[])(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] GetMapTile([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Level, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Row, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Column, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Format) {
            // The base64Binary type on the return decodes the Result text straight into a byte
            // array. Level, Row and Column are sent as ints with no range check here.
            object[] results = this.Invoke("GetMapTile", new object[] {MapName, Level, Row, Column, Format});
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PropertySet GetServiceConfigurationInfo() {
            // No arguments; the configuration comes back as a single PropertySet.
            object[] results = this.Invoke("GetServiceConfigurationInfo", new object[0]);
            return ((PropertySet)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TileCacheInfo GetTileCacheInfo([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName) {
            // Sends the map name only; paired with GetTileImageInfo, which takes the same argument
            // but returns a different type.
            object[] results = this.Invoke("GetTileCacheInfo", new object[] {MapName});
            return ((TileCacheInfo)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TileImageInfo GetTileImageInfo([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName) {
            // Same request shape as GetTileCacheInfo; only the operation name and result type
            // differ.
            object[] results = this.Invoke("GetTileImageInfo", new object[] {MapName});
            return ((TileImageInfo)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetVirtualCacheDirectory([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LayerID) {
            // LayerID travels with the map name as a separate int element.
            object[] results = this.Invoke("GetVirtualCacheDirectory", new object[] {MapName, LayerID});
            return ((string)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool HasSingleFusedMapCache([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName) {
            // The Result element is deserialized as a bool and unboxed here.
            object[] results = this.Invoke("HasSingleFusedMapCache", new object[] {MapName});
            return ((bool)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlArrayAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MapServerIdentifyResult[] Identify([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] MapDescription MapDescription, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ImageDisplay MapImageDisplay, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] Geometry SearchShape, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int Tolerance, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] esriIdentifyOption IdentifyOption, [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int[] LayerIDs) {
            // Tolerance is an int and IdentifyOption an enum, so both are always written.
            // SearchShape is typed as the Geometry base, so a subtype is sent with an xsi:type
            // attribute.
            object[] results = this.Invoke("Identify", new object[] {MapDescription, MapImageDisplay, SearchShape, Tolerance, IdentifyOption, LayerIDs});
            return ((MapServerIdentifyResult[])(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QueryResult QueryData([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] StandaloneTableDescription TableDescription, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] QueryFilter QueryFilter, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] QueryResultOptions QueryResultOptions) {
            // Takes a StandaloneTableDescription rather than a layer ID, alongside the filter and
            // result options.
            object[] results = this.Invoke("QueryData", new object[] {MapName, TableDescription, QueryFilter, QueryResultOptions});
            return ((QueryResult)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RecordSet QueryFeatureData([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LayerID, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] QueryFilter QueryFilter) {
            // Same three arguments as QueryFeatureIDs, but the result is deserialized as a
            // RecordSet instead of an FIDSet.
            object[] results = this.Invoke("QueryFeatureData", new object[] {MapName, LayerID, QueryFilter});
            return ((RecordSet)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FIDSet QueryFeatureIDs([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int LayerID, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] QueryFilter QueryFilter) {
            // Shares its request shape with QueryFeatureData; only the operation name and result
            // type differ.
            object[] results = this.Invoke("QueryFeatureIDs", new object[] {MapName, LayerID, QueryFilter});
            return ((FIDSet)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QueryResult QueryFeatureData2([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string MapName, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] LayerDescription LayerDescription, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] QueryFilter QueryFilter, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] QueryResultOptions QueryResultOptions) {
            // Unlike QueryFeatureData, this takes a full LayerDescription plus QueryResultOptions
            // and returns a QueryResult.
            object[] results = this.Invoke("QueryFeatureData2", new object[] {MapName, LayerDescription, QueryFilter, QueryResultOptions});
            return ((QueryResult)(results[0]));
        }

        [SoapDocumentMethodAttribute("", RequestNamespace="http://www.esri.com/schemas/ArcGIS/10.0", ResponseNamespace="http://www.esri.com/schemas/ArcGIS/10.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Multipoint ToMapPoints([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] MapDescription MapDescription, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ImageDisplay MapDisplay, [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int[] ScreenXValues, [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int[] ScreenYValues) {
            // ScreenXValues and ScreenYValues are serialized as two independent array elements.
            // The client does not check that they have the same length.
            object[] results = this.Invoke("ToMapPoints", new object[] {MapDescription, MapDisplay, ScreenXValues, ScreenYValues});
            return ((Multipoint)(results[0]));
        }
    }
}
