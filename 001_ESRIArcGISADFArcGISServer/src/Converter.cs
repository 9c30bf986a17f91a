using System;
using System.Reflection;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Web.Services.Protocols;
using System.Net;

using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.SpatialReference;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    /// <summary>
    /// Class for converting its values between ADF, Proxy and VO
    /// </summary>
    public partial class Converter : Web.Converter
    {
        /// <summary>
        /// Session key under which each user's cache of message versions is kept, one entry per
        /// catalog url.
        /// </summary>
        private const string versionStateKey = "ESRI.ArcGIS.ADF.ArcGISServer.Versions";

        private static string _proxy_namespace = null;
        private static string _elteLixVersionCurrent = null;

        /// <summary>
        /// ArcGIS Server Version Enum based on current Proxy namespace
        /// </summary>
        public static elteLixVersion elteLixVersionCurrent
        {
            // Derived once from ProxyNamespace and cached as the enum member name. For a namespace
            // ending in "/10.0", the text after the last '/' is "10.0", the dot is dropped to give
            // "100", and the name becomes "elteLixVersion100". Enum.Parse throws if no member
            // has that name.
            get 
            {
                if (_elteLixVersionCurrent == null)
                {
                    int start = ProxyNamespace.LastIndexOf('/');
                    string endPart = ProxyNamespace.Substring(start + 1);
                    endPart = endPart.Replace(".", string.Empty);
                    endPart = "elteLixVersion" + endPart;
                    _elteLixVersionCurrent = endPart;
                }
                return (elteLixVersion)Enum.Parse(typeof(elteLixVersion), _elteLixVersionCurrent);
            }
        }

        /// <summary>
        /// The version namespace identifier for the proxy classes
        /// </summary>
        public static string ProxyNamespace
        {
            // Read once by reflection from the XmlTypeAttribute on PointB, so it always matches
            // the namespace the proxy classes were built with. Stays null if PointB has no such
            // attribute, and the lookup then runs again on the next call.
            get
            {
                if (_proxy_namespace == null)
                {
                    Type globalTypeInfo = typeof(PointB);
                    object[] attributes = globalTypeInfo.GetCustomAttributes(true);
                    foreach (object attr in attributes)
                    {
                        if (attr is XmlTypeAttribute)
                        {
                            XmlTypeAttribute xmlTypeAttr = attr as XmlTypeAttribute;
                            _proxy_namespace = xmlTypeAttr.Namespace;
                            break;
                        }
                    }
                }
                return _proxy_namespace;
            }
        }

        #region Public Converter API's

        /// <summary>
        /// Creates a COM object equivalent to a give Web Proxy Object
        /// </summary>
        /// <param name="proxy">The web proxy object</param>
        /// <param name="serverContext">The ArcGIS Server context within which to create</param>
        /// <returns>The COM object equivalent to the Web Proxy Object</returns>
        public static object ValueObjectToComObject(object proxy, object serverContext)
        {
            return ConverterLocal.ValueObjectToComObject(proxy, serverContext);
        }

        /// <summary>
        /// Creates a Web Proxy Object equivalent to a give COM object
        /// </summary>
        /// <param name="com">The COM object</param>
        /// <param name="serverContext">ArcGIS ServerContext within which the passed COM object was created</param>
        /// <param name="proxyType">The type of the web proxy object to create</param>
        /// <returns>The Web Proxy Object equivalent to the COM object</returns>
        public static object ComObjectToValueObject(object com, object serverContext, Type proxyType)
        {
            return ConverterLocal.ComObjectToValueObject(com, serverContext, proxyType);
        }

        /// <summary>
        /// Serializes the given Proxy object to XML
        /// </summary>
        /// <param name="proxy">The proxy object to serialize</param>
        /// <returns>The XML string</returns>
        public static string SerializeValueObject(object proxy)
        {
            // A null proxy gives a null string rather than an exception.
            if (proxy == null)
            {
                return null;
            }
            return XmlStringSerializer.Serialize(proxy);
        }

        /// <summary>
        /// Serializes the proxy object for use with COM
        /// </summary>
        /// <param name="proxy">Proxy object</param>
        /// <returns>Serialized form of the proxy</returns>
        public static string SerializeValueObjectForCom(object proxy)
        {
            if (proxy == null)
            {
                return null;
            }
            // Serializes with the proxy namespace, then returns only the outer XML of the document
            // element, so no XML declaration is part of the result.
            string s = XmlStringSerializer.SerializeForCom(proxy, ProxyNamespace);
            XmlElement element = XmlStringSerializer.GetDocumentElement(s);
            return element.OuterXml;
        }

        /// <summary>
        /// Deserializes the XML string for a COM object
        /// </summary>
        /// <param name="serialized">The COM object XML</param>
        /// <param name="serverContext">The ArcGIS Server Context</param>
        /// <returns>The Deserialized COM object</returns>
        public static object DeserializeComObject(string serialized, object serverContext)
        {
            return ConverterLocal.DeserializeComObject(serialized, serverContext);
        }

        /// <summary>
        /// Deserializes the XML string for a value object.
        /// </summary>
        /// <param name="serialized">The VO XML</param>
        /// <param name="type">Type of the Deserialized VO</param>
        /// <returns>The Deserialized VO</returns>
        public static object DeserializeValueObject(string serialized, System.Type type)
        {
            // Both null and empty input give null without reaching the serializer.
            if (string.IsNullOrEmpty(serialized))
            {
                return null;
            }
            return XmlStringSerializer.Deserialize(serialized, type);
        }

        /// <summary>
        /// Gets the url for a given soType given the catalog url of the Server it belongs to.
        /// </summary>
        /// <param name="catalogUrl"></param>
        /// <param name="soType"></param>
        /// <returns></returns>
        internal static string GetResourceUrl(string catalogUrl, string service, string soType)
        {
            // The token found in the catalog url is discarded here; the returned url still carries
            // the original query string.
            string token;
            return GetResourceUrl(catalogUrl, service, soType, out token);
        }

        /// <summary>
        /// Gets the url for a given soType given the catalog url of the Server it belongs to.
        /// Also grabs the token out of the catalog url
        /// </summary>
        /// <param name="catalogUrl">The server catalog url</param>
        /// <param name="soType">The server object type</param>
        /// <param name="token">Out parameter with the token value if available in the catalog url</param>
        /// <returns>Resource url of the server object</returns>
        internal static string GetResourceUrl(string catalogUrl, string service, string soType, out string token)
        {
            // Throws UriFormatException if catalogUrl is not an absolute url. Only the scheme,
            // authority and path are kept in left; the query is added back at the end.
            Uri uri = new Uri(catalogUrl);
            string left = uri.GetLeftPart(UriPartial.Path);
            // A catalog url whose path ends in "/list.agsx" becomes the services root, which
            // always ends in "/" after the next step.
            string resourceUrl = left.Replace("/list.agsx", "");
            if (!resourceUrl.EndsWith("/"))
            {
                resourceUrl += "/";
            }
            // These server object types are addressed under the MapServer of the same service, as
            // root, service, "MapServer", type. Every other type is addressed as root, service,
            // type, so service "S" with type "GeocodeServer" gives root + "S/GeocodeServer".
            if (soType == "NAServer" ||
                soType == "FeatureServer" ||
                soType == "MobileServer")
            {
                resourceUrl = string.Format("{0}{1}/{2}/{3}", resourceUrl, service, "MapServer", soType);
            }
            else
            {
                resourceUrl = resourceUrl + service + "/" + soType;
            }
            // The token is taken from the query only when there is one; otherwise the out value is
            // null.
            if (!string.IsNullOrEmpty(uri.Query))
            {
                token = TokenGenerator.GetTokenFromUrlQueryString(uri.Query);
            }
            else
            {
                token = null;
            }

            // Appending uri.Query keeps any token in the query on the resource url as well.
            return resourceUrl + uri.Query;
        }

        /// <summary>
        /// Read the contents of a stream as a string, and optionally close the stream
        /// </summary>
        /// <param name="stream">The stream to read</param>
        /// <param name="closeStream">True: close the stream; False: keep the stream open</param>
        /// <returns>The contents of the stream as a string</returns>
        internal static string ReadFromStream(Stream stream, bool closeStream)
        {
            string body = null;
            // Disposing the StreamReader also closes the stream it wraps, so the stream is closed
            // on return whatever closeStream says.
            using (StreamReader sr = new StreamReader(stream))
            {
                body = sr.ReadToEnd();
            }
            if (closeStream)
            {
                stream.Close();
            }
            return body;
        }
        /// <summary>
        /// Reading a response body uses it up. The body is kept and the caller's response is
        /// replaced by one built from that text, so it can still be read afterwards.
        /// </summary>
        internal static string PeekAtResponse(ref WebResponse response)
        {
            string body = ReadFromStream(response.GetResponseStream(), /*closeStream*/true);
            response = CustomWebResponse.Create(body);
            return body;
        }
        #endregion

        /// <summary>
        /// Gets the Message Version of the catalog
        /// </summary>
        /// <param name="catalog">The proxy catalog object</param>
        /// <returns>ESRI.ArcGIS.ADF.ArcGISServer.elteLixVersion enum values</returns>
        public static elteLixVersion GetMessageVersion(Catalog catalog)
        {
            // Stays at 8.3 when the catalog call throws. Any exception counts as a server that
            // does not report a message version.
            elteLixVersion messageVersion = elteLixVersion.elteLixVersion83;
            try
            {
                messageVersion = catalog.GetMessageVersion();
            }
            catch
            {
                // means not supported
            }
            return messageVersion;
        }

        /// <summary>
        /// Gets the Message Version for the catalog url
        /// </summary>
        /// <param name="dataSource">The catalog url</param>
        /// <param name="identity">The srever identity</param>
        /// <returns>ESRI.ArcGIS.ADF.ArcGISServer.elteLixVersion enum values</returns>
        public static elteLixVersion GetMessageVersion(string dataSource, Identity identity)
        {
            // Returns the version cached in the session for this catalog url before creating a
            // catalog. Without a current session nothing is cached, and every call creates a new
            // catalog and asks the server again.
            Dictionary<string, elteLixVersion> versionState = getVersionState(dataSource);
            if (versionState != null && versionState.ContainsKey(dataSource))
                return versionState[dataSource];

            Catalog catalog = Catalog.Create(dataSource, identity, null, null, null);
            elteLixVersion version = GetMessageVersion(catalog, dataSource);
            if (versionState != null)
                versionState[dataSource] = version;
            return version;
        }

        /// <summary>
        /// Gets the Message Version for the catalog url
        /// </summary>
        /// <param name="dataSource">The catalog url</param>
        /// <param name="identity">The srever identity</param>
        /// <returns>ESRI.ArcGIS.ADF.ArcGISServer.elteLixVersion enum values</returns>
        public static elteLixVersion GetMessageVersion(string dataSource, Identity identity, string userInfo)
        {
            // Same as the overload above, but the catalog is created with userInfo.
            Dictionary<string, elteLixVersion> versionState = getVersionState(dataSource);
            if (versionState != null && versionState.ContainsKey(dataSource))
                return versionState[dataSource];

            Catalog catalog = Catalog.Create(dataSource, identity, null, userInfo, null);
            elteLixVersion version = GetMessageVersion(catalog, dataSource);
            if (versionState != null)
                versionState[dataSource] = version;
            return version;
        }
        /// <summary>
        /// Gets the Message Version of the catalog
        /// </summary>
        /// <param name="catalog">The proxy catalog object</param>
        /// <param name="dataSource">The data source of the catalog</param>
        /// <returns>ESRI.ArcGIS.ADF.ArcGISServer.elteLixVersion enum values</returns>
        public static elteLixVersion GetMessageVersion(Catalog catalog, string dataSource)
        {
            // The cache is keyed by dataSource, so a cached entry is returned even if the given
            // catalog points elsewhere.
            Dictionary<string, elteLixVersion> versionState = getVersionState(dataSource);
            if (versionState != null && versionState.ContainsKey(dataSource))
                return versionState[dataSource];

            elteLixVersion version = GetMessageVersion(catalog);
            if (versionState != null)
                versionState[dataSource] = version;
            return version;
        }

        /// <summary>
        /// The dataSource argument is not used; one dictionary per session holds the versions of
        /// all catalogs. The dictionary is created and stored in the session on first use.
        /// </summary>
        private static Dictionary<string, elteLixVersion> getVersionState(string dataSource)
        {
            HttpSessionState session = ESRI.ArcGIS.ADF.Web.Utility.CurrentHttpSession;
            if (session != null)
            {
                Dictionary<string, elteLixVersion> versionState = session[versionStateKey] as Dictionary<string, elteLixVersion>;
                if (versionState == null)
                {
                    versionState = new Dictionary<string, elteLixVersion>();
                    session[versionStateKey] = versionState;
                }
                return versionState;
            }
            return null;
        }

        internal static bool IsVersionPre92SP4(Catalog catalog, string datasource)
        {
            elteLixVersion messageVersion = GetMessageVersion(catalog, datasource);
            return isVersionPre92SP4(messageVersion);
        }

        internal static bool IsVersionPre92SP4(Catalog catalog)
        {
            elteLixVersion messageVersion = GetMessageVersion(catalog);
            return isVersionPre92SP4(messageVersion);
        }

        private static bool isVersionPre92SP4(elteLixVersion version)
        {
            // 9.1 is matched by its name rather than by enum member.
            if (version == elteLixVersion.elteLixVersion83 ||
                version == elteLixVersion.elteLixVersion90 ||
                version.ToString() == "elteLixVersion91")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the XmlNamespace substitute that needs to be substituted during serialization
        /// </summary>
        /// <param name="dataSource">The catalog url of the server</param>
        /// <param name="identity">The server identity </param>
        /// <returns>XmlNamespace string that needs to be substituted during serialization</returns>
        public static string GetXmlNamespaceSubstitute(string dataSource, Identity identity)
        {
            // Passes an extra true to Catalog.Create that the other overloads do not pass. The
            // catalog is disposed before the result is returned.
            using (Catalog catalog = Catalog.Create(dataSource, identity, null, null, null, true))
            {
                // Servers older than 9.2 SP4 get the 9.2 schema namespace substituted during
                // serialization. Null means no substitution.
                if (IsVersionPre92SP4(catalog, dataSource))
                {
                    return "http://www.esri.com/schemas/ArcGIS/9.2";
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the XmlNamespace substitute that needs to be substituted during serialization
        /// </summary>
        /// <param name="dataSource">The catalog url of the server</param>
        /// <param name="identity">The server identity </param>
        /// <param name="userInfo">The user info object</param>
        /// <returns>XmlNamespace string that needs to be substituted during serialization</returns>
        public static string GetXmlNamespaceSubstitute(string dataSource, Identity identity, string userInfo)
        {
            using (Catalog catalog = Catalog.Create(dataSource, identity, null, userInfo, null, true))
            {
                if (IsVersionPre92SP4(catalog, dataSource))
                {
                    return "http://www.esri.com/schemas/ArcGIS/9.2";
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the XmlNamespace substitute that needs to be substituted during serialization
        /// </summary>
        /// <param name="proxy">The proxy catalog object</param>
        /// <returns>XmlNamespace string that needs to be substituted during serialization</returns>
        public static string GetXmlNamespaceSubstitute(Catalog proxy)
        {
            // Uses no session cache, so the server is asked every time.
            if (IsVersionPre92SP4(proxy))
            {
                return "http://www.esri.com/schemas/ArcGIS/9.2";
            }
            return null;
        }

        /// <summary>
        /// Gets the XmlNamespace substitute that needs to be substituted during serialization
        /// </summary>
        /// <param name="proxy">The proxy catalog object</param>
        /// <param name="datasource">The catalog url for the proxy catalog</param>
        /// <returns>XmlNamespace string that needs to be substituted during serialization</returns>
        public static string GetXmlNamespaceSubstitute(Catalog proxy, string datasource)
        {
            if (IsVersionPre92SP4(proxy, datasource))
            {
                return "http://www.esri.com/schemas/ArcGIS/9.2";
            }
            return null;
        }

        #region SERVER PROXY OBJECT TO ADF

        /// <summary>
        /// Converts a server proxy spatial reference structure to an ADF SpatialReference structure
        /// </summary>
        /// <param name="sp">The server proxy spatial reference structure</param>
        /// <returns>The ADF spatial reference structure</returns>
        public static ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference ToAdfSpatialReference(SpatialReference sp)
        {
            if (sp == null)
                return null;
            // 3857 is replaced by 102100 because the ADF spatial reference accepts 102100 but not
            // 3857.
            int wkid = sp.WKID;
            // ADF Geometry.SpatialReference does not support 3857, but does support ArcGIS Online's Web Mercator 102100, so substitute that
            if (wkid == 3857)
                wkid = 102100;
            ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference adfSpatialreference = null;
            // The range checks use sp.WKID, not the substituted value. A WKID outside the
            // projected and geographic ranges with no WKT gives an unknown coordinate system
            // instead of a spatial reference built from a bad code.
            if ((sp.WKIDSpecified && (ProjectionEngineCodeRanges.IsProjected(sp.WKID) || ProjectionEngineCodeRanges.IsGeographic(sp.WKID))) || !string.IsNullOrEmpty(sp.WKT))
            {
                // -1 is passed as the WKID when none was specified, so only the WKT defines the
                // reference.
                adfSpatialreference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference(sp.WKIDSpecified ? wkid : -1, sp.WKT);
            }
            else
            {
                adfSpatialreference = new ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference();
                adfSpatialreference.CoordinateSystem = new UnknownSpatialReferenceInfo();
            }
            return adfSpatialreference;
        }

        /// <summary>
        /// Converts a server proxy geometry structure to an ADF geometry structure
        /// </summary>
        /// <param name="geometry">The server proxy geometry structure</param>
        /// <returns>The ADF geometry structure</returns>
        public static ESRI.ArcGIS.ADF.Web.Geometry.Geometry ToAdfGeometry(ESRI.ArcGIS.ADF.ArcGISServer.Geometry geometry)
        {
            if (geometry == null)
                return null;
            // The order of these tests matters when one proxy type derives from another; the first
            // matching type wins. Unknown types give null.
            if (geometry is PolygonN)
                return ToAdfPolygon(geometry as PolygonN);
            if (geometry is PolylineN)
                return ToAdfPolyline(geometry as PolylineN);
            if (geometry is MultipointN)
                return ToAdfMultipoint(geometry as MultipointN);
            if (geometry is EnvelopeN)
                return ToAdfEnvelope(geometry as EnvelopeN);
            if (geometry is PointN)
                return ToAdfPoint(geometry as PointN);
            return null;
        }

        /// <summary>
        /// Converts a server proxy polyline structure to an ADF Polyline structure
        /// </summary>
        /// <param name="nPolyline">The server proxy polyline structure</param>
        /// <returns>The ADF polyline structure</returns>
        public static ESRI.ArcGIS.ADF.Web.Geometry.Polyline ToAdfPolyline(PolylineN nPolyline)
        {
            if (nPolyline == null)
                return null;

            ESRI.ArcGIS.ADF.Web.Geometry.Polyline polyline = new ESRI.ArcGIS.ADF.Web.Geometry.Polyline();
            polyline.Paths = new PathCollection();
            // Throws NullReferenceException when PathArray is null.
            for (int iPath = 0; iPath < nPolyline.PathArray.Length; iPath++)
            {
                polyline.Paths.Add(ToAdfPath(nPolyline.PathArray[iPath]));
            }
            polyline.SpatialReference = ToAdfSpatialReference(nPolyline.SpatialReference);

            return polyline;
        }

        /// <summary>
        /// Converts a server proxy path structure to an ADF Path structure
        /// </summary>
        /// <param name="nPath">The server proxy path structure</param>
        /// <returns>The ADF path structure</returns>
        public static ESRI.ArcGIS.ADF.Web.Geometry.Path ToAdfPath(ESRI.ArcGIS.ADF.ArcGISServer.Path nPath)
        {
            if (nPath == null)
                return null;

            ESRI.ArcGIS.ADF.Web.Geometry.Path path = new ESRI.ArcGIS.ADF.Web.Geometry.Path();
            // Paths given only as segments are curves and are rejected. A path with neither points
            // nor segments converts to an empty path.
            if (nPath.PointArray == null)
            {
                if (nPath.SegmentArray != null && nPath.SegmentArray.Length > 0)
                {
                    throw new NotSupportedException(ResourceUtility.GetResourceString("ConverterExceptionCurvesAreNotSupported"));
                }
                return path;
            }
            
            path.Points = new PointCollection();
            foreach (Point pt in nPath.PointArray)
            {
                path.Points.Add(ToAdfPoint(pt as PointN));
            }            
            return path;
        }

        /// <summary>
        /// Converts a server proxy polygon structure to an ADF polygon structure
        /// </summary>
        /// <param name="polygonN">The server proxy polygon structure</param>
        /// <returns>The ADF polygon structure</returns>
        public static ESRI.ArcGIS.ADF.Web.Geometry.Geometry ToAdfPolygon(PolygonN polygonN)
        {
            if (polygonN == null)
                return null;

            ESRI.ArcGIS.ADF.Web.Geometry.Polygon polygon = new ESRI.ArcGIS.ADF.Web.Geometry.Polygon();
            polygon.SpatialReference = ToAdfSpatialReference(polygonN.SpatialReference);
            
            // Throws NullReferenceException when RingArray is null. No rings gives an empty
            // polygon.
            int ringCount = polygonN.RingArray.Length;
            
            // A single ring is always added as an outer ring, whatever its winding.
            if (ringCount == 1)
            {
                polygon.Rings.Add(ToAdfRing(polygonN.RingArray[0]));
            }
            else if (ringCount > 1)
            {
                RingCollection rings = polygon.Rings;
                foreach (Ring ring in polygonN.RingArray)
                {
                    // With several rings, clockwise rings start new outer rings and
                    // counter-clockwise rings become holes of the last outer ring added. A hole
                    // that comes before any outer ring is dropped.
                    if (IsRingCW(ring))
                        polygon.Rings.Add(ToAdfRing(ring));
                    else
                        if (rings.Count > 0)
                            rings[rings.Count - 1].Holes.Add(ToAdfHole(ring));
                }
            }
            return polygon;
        }

        /// <summary>
        /// Shoelace sum of cross products over the closed ring. For (0,0),(0,1),(1,1),(1,0) the
        /// terms are 0, -1, -1 and 0, so the sum is -2 and the ring counts as clockwise. A null or
        /// empty ring, or one with zero area, also counts as clockwise.
        /// </summary>
        internal static bool IsRingCW(ESRI.ArcGIS.ADF.ArcGISServer.Ring ring)
        {
            if (ring == null)
                return true;

            double dSum = 0;
            Point[] arrPoints = ring.PointArray;
            int iLen = 0;
            if (arrPoints == null || (iLen = arrPoints.Length) <= 0)
                return true;

            PointN pt0, pt1;
            for (int i = 0; i < iLen; i++)
            {
                // Throws InvalidCastException if any point is not a PointN. The modulo joins the
                // last point back to the first.
                pt0 = (PointN)arrPoints[i];
                pt1 = (PointN)arrPoints[(i + 1) % iLen];

                dSum += pt0.X * pt1.Y - pt1.X * pt0.Y;
            }
            if (!(dSum > 0))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Converts a server proxy ring structure to an ADF ring structure
        /// </summary>
        /// <param name="ring">The server proxy ring structure</param>
        /// <returns>The ADF ring structure</returns>
        public static ESRI.ArcGIS.ADF.Web.Geometry.Ring ToAdfRing(ESRI.ArcGIS.ADF.ArcGISServer.Ring ring)
        {
            if (ring == null)
                return null;

            ESRI.ArcGIS.ADF.Web.Geometry.Ring rring = new ESRI.ArcGIS.ADF.Web.Geometry.Ring();
            
            // Rings given only as segments are curves and are rejected. A ring with neither points
            // nor segments converts to an empty ring.
            if (ring.PointArray == null)
            {
                if (ring.SegmentArray != null && ring.SegmentArray.Length > 0)
                {
                    throw new NotSupportedException(ESRI.ArcGIS.ADF.Web.ResourceUtility.GetResourceString("ConverterExceptionCurvesAreNotSupported"));
                }
                return rring;

            }

            for (int iRing = 0; iRing < ring.PointArray.Length; iRing++)
            {
                rring.Points.Add(ToAdfPoint(ring.PointArray[iRing] as PointN));
            }
            return rring;
        }

        /// <summary>
        /// Converts a server proxy ring structure to an ADF hole structure
        /// </summary>
        /// <param name="ring">The server proxy ring structure</param>
        /// <returns>The ADF hole structure</returns>
        public static ESRI.ArcGIS.ADF.Web.Geometry.Hole ToAdfHole(ESRI.ArcGIS.ADF.ArcGISServer.Ring ring)
        {
            if (ring == null)
                return null;

            ESRI.ArcGIS.ADF.Web.Geometry.Hole hole = new ESRI.ArcGIS.ADF.Web.Geometry.Hole();

            // Holes follow the same curve and empty-ring rules as ToAdfRing.
            if (ring.PointArray == null)
            {
                if (ring.SegmentArray != null && ring.SegmentArray.Length > 0)
                {
                    throw new NotSupportedException(ESRI.ArcGIS.ADF.Web.ResourceUtility.GetResourceString("ConverterExceptionCurvesAreNotSupported"));
                }
                return hole;
            }

            for (int iHole = 0; iHole < ring.PointArray.Length; iHole++)
            {
                hole.Points.Add(ToAdfPoint(ring.PointArray[iHole] as PointN));
            }
            return hole;
        }

        /// <summary>
        /// Converts a server proxy multi-point structure to an ADF multi-point structure
        /// </summary>
        /// <param name="multipoint">The server proxy multi-point structure</param>
        /// <returns>The ADF multi-point structure</returns>
        public static ESRI.ArcGIS.ADF.Web.Geometry.Multipoint ToAdfMultipoint(MultipointN multipoint)
        {
            if (multipoint == null)
                return null;

            ESRI.ArcGIS.ADF.Web.Geometry.Multipoint multi = new ESRI.ArcGIS.ADF.Web.Geometry.Multipoint();
            multi.SpatialReference = ToAdfSpatialReference(multipoint.SpatialReference);
            // Throws NullReferenceException when PointArray is null.
            for (int iMulti = 0; iMulti < multipoint.PointArray.Length; iMulti++)
            {
                multi.Points.Add(ToAdfPoint(multipoint.PointArray[iMulti] as PointN));
            }
            return multi;
        }

        /// <summary>
        /// Converts a server proxy envelope structure to an ADF envelope structure
        /// </summary>
        /// <param name="env">The server proxy envelope structure</param>
        /// <returns>The ADF envelope structure</returns>
        public static ESRI.ArcGIS.ADF.Web.Geometry.Envelope ToAdfEnvelope(EnvelopeN env)
        {
            if (env == null)
                return null;

            // M values of the proxy envelope are not carried over.
            ESRI.ArcGIS.ADF.Web.Geometry.Envelope envelope = new ESRI.ArcGIS.ADF.Web.Geometry.Envelope(env.XMin, env.YMin, env.XMax, env.YMax, env.ZMin, env.ZMax);
            envelope.SpatialReference = ToAdfSpatialReference(env.SpatialReference);

            return envelope;
        }

        /// <summary>
        /// Converts a server proxy point structure to an ADF point structure
        /// </summary>
        /// <param name="pointN">The server proxy point structure</param>
        /// <returns>The ADF point structure</returns>
        public static ESRI.ArcGIS.ADF.Web.Geometry.Point ToAdfPoint(PointN pointN)
        {
            // There is no null check; a null pointN throws NullReferenceException. Z is not
            // copied.
            ESRI.ArcGIS.ADF.Web.Geometry.Point point = new ESRI.ArcGIS.ADF.Web.Geometry.Point((double)pointN.X, (double)pointN.Y);
            point.M = pointN.M;
            point.SpatialReference = ToAdfSpatialReference(pointN.SpatialReference);
            return point;
        }

        #endregion

        #region ADF TO SERVER PROXY OBJECT

        /// <summary>
        /// Converts an ADF spatial reference structure to a server proxy spatial reference structure
        /// </summary>
        /// <param name="spatialReference">The ADF spatial reference structure</param>
        /// <returns>The server proxy spatial reference structure: geographic or projected by its WKID or WKT, else unknown</returns>
        public static SpatialReference FromAdfSpatialReference(ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference spatialReference)
        {
            if (spatialReference == null)
                return null;

            int wkid = -1;
            string wkt = null;
            if (spatialReference.CoordinateSystem is IDSpatialReferenceInfo)
                wkid = ((IDSpatialReferenceInfo)spatialReference.CoordinateSystem).ID;
            if (spatialReference.CoordinateSystem is IDDefinitionSpatialReferenceInfo)
                wkt = ((IDDefinitionSpatialReferenceInfo)spatialReference.CoordinateSystem).Definition;
            else if (spatialReference.CoordinateSystem is DefinitionSpatialReferenceInfo)
                wkt = ((DefinitionSpatialReferenceInfo)spatialReference.CoordinateSystem).Definition;

            SpatialReference sp;
            if ((wkid > 0 && ProjectionEngineCodeRanges.IsGeographic(wkid)) || (!string.IsNullOrEmpty(wkt) && wkt.TrimStart().StartsWith("GEOGCS", StringComparison.OrdinalIgnoreCase)))
                sp = new GeographicCoordinateSystem();
            else if ((wkid > 0 && ProjectionEngineCodeRanges.IsProjected(wkid)) || (!string.IsNullOrEmpty(wkt) && wkt.TrimStart().StartsWith("PROJCS", StringComparison.OrdinalIgnoreCase)))
                sp = new ProjectedCoordinateSystem();
            else
                sp = new UnknownCoordinateSystem();

            if (wkid > 0)
            {
                sp.WKID = wkid;
                sp.WKIDSpecified = true;
            }
            if (!string.IsNullOrEmpty(wkt))
                sp.WKT = wkt;
            return sp;
        }

        /// <summary>
        /// Converts an ADF geometry structure to a server proxy structure
        /// </summary>
        /// <param name="shape">The geometry structure to convert</param>
        /// <returns>The converted geometry structure</returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.Geometry FromAdfGeometry(ESRI.ArcGIS.ADF.Web.Geometry.Geometry shape)
        {
            ESRI.ArcGIS.ADF.ArcGISServer.Geometry geom = null;
            // A null shape matches none of the type tests and gives null.
            if (shape is ESRI.ArcGIS.ADF.Web.Geometry.Point)
            {
                return FromAdfPoint(shape as ESRI.ArcGIS.ADF.Web.Geometry.Point);
            }
            if (shape is ESRI.ArcGIS.ADF.Web.Geometry.Envelope)
            {
                ESRI.ArcGIS.ADF.Web.Geometry.Envelope envelope = shape as ESRI.ArcGIS.ADF.Web.Geometry.Envelope;
                if (envelope == null)
                    return null;

                return FromAdfEnvelope(envelope);
            }
            else
            {
                if (shape is ESRI.ArcGIS.ADF.Web.Geometry.Multipoint)
                {
                    return FromAdfMultipoint(shape as ESRI.ArcGIS.ADF.Web.Geometry.Multipoint);
                }
                if (shape is ESRI.ArcGIS.ADF.Web.Geometry.Polygon)
                {
                    return FromAdfPolygon(shape as ESRI.ArcGIS.ADF.Web.Geometry.Polygon);
                }
                if (shape is ESRI.ArcGIS.ADF.Web.Geometry.Polyline)
                {
                    return FromAdfPolyline(shape as ESRI.ArcGIS.ADF.Web.Geometry.Polyline);
                }
            }
            return geom;
        }

        /// <summary>
        /// Converts an ADF ring structure to a server proxy structure.
        /// </summary>
        /// <param name="ring">The ring structure to convert</param>
        /// <returns>The converted ring structure</returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.Ring FromAdfRing(ESRI.ArcGIS.ADF.Web.Geometry.Ring ring)
        {
            if (ring == null)
                return null;

            ESRI.ArcGIS.ADF.ArcGISServer.Ring geom = new ESRI.ArcGIS.ADF.ArcGISServer.Ring();
            // Passing true closes the ring. A ring with fewer than 3 points gives a null
            // PointArray.
            geom.PointArray = fromAdfPointCollection(ring.Points, true);

            return geom;
        }

        /// <summary>
        /// Converts an ADF hole structure to a server proxy structure.
        /// </summary>
        /// <param name="hole">The hole structure to convert</param>
        /// <returns>The converted hole structure</returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.Ring FromAdfHole(ESRI.ArcGIS.ADF.Web.Geometry.Hole hole)
        {
            if (hole == null)
                return null;

            ESRI.ArcGIS.ADF.ArcGISServer.Ring geom = new ESRI.ArcGIS.ADF.ArcGISServer.Ring();
            geom.PointArray = fromAdfPointCollection(hole.Points, true);

            return geom;
        }

        /// <summary>
        /// Converts an ADF path structure to a server proxy structure.
        /// </summary>
        /// <param name="path">The path structure to convert</param>
        /// <returns>The converted path structure</returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.Path FromAdfPath(ESRI.ArcGIS.ADF.Web.Geometry.Path path)
        {
            if (path == null)
                return null;

            ESRI.ArcGIS.ADF.ArcGISServer.Path geom = new ESRI.ArcGIS.ADF.ArcGISServer.Path();
            // Path points are not closed.
            geom.PointArray = FromAdfPointCollection(path.Points);

            // Create segments - else as of 10 netFramework adaptor cannot perform operations
            if (geom.PointArray == null || geom.PointArray.Length - 1 > 1)
                return geom;

            // One Line segment for each pair of consecutive points, each segment sharing its end
            // points with the PointArray.
            ESRI.ArcGIS.ADF.ArcGISServer.Segment[] seg = new ESRI.ArcGIS.ADF.ArcGISServer.Segment[geom.PointArray.Length - 1];
            for (int i = 0; i < geom.PointArray.Length - 1; i++)
            {
                seg[i] = new ESRI.ArcGIS.ADF.ArcGISServer.Line();
                seg[i].FromPoint = geom.PointArray[i];
                seg[i].ToPoint = geom.PointArray[i + 1];
            }
            geom.SegmentArray = seg;

            return geom;
        }

        /// <summary>
        /// Converts an ADF collection of rings to a server proxy structure.
        /// </summary>
        /// <param name="rings">The rings structure to convert</param>
        /// <returns>The converted rings structure</returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.Ring[] FromAdfRingCollection(ESRI.ArcGIS.ADF.Web.Geometry.RingCollection rings)
        {
            if (rings == null)
                return null;

            // The array size counts every ring plus every hole. Two rings with one hole each give
            // 4. No rings gives null instead of an empty array.
            int count = rings.Count;
            int i;
            for (i = 0; i < rings.Count; i++)
                count += rings[i].Holes.Count;

            if (count == 0)
                return null;

            ESRI.ArcGIS.ADF.ArcGISServer.Ring[] ringArray = new ESRI.ArcGIS.ADF.ArcGISServer.Ring[count];

            int index = 0;
            ESRI.ArcGIS.ADF.Web.Geometry.HoleCollection holes;
            // Each outer ring is followed directly by its holes. ToAdfPolygon relies on this order
            // and on winding to rebuild holes.
            foreach (ESRI.ArcGIS.ADF.Web.Geometry.Ring ring in rings)
            {
                ringArray[index++] = FromAdfRing(ring);
                holes = ring.Holes;
                for (i = 0; i < holes.Count; i++)
                    ringArray[index++] = FromAdfHole(holes[i]);
            }
            return ringArray;
        }

        /// <summary>
        /// Converts an ADF collection of points to a server proxy structure.
        /// </summary>
        /// <param name="points">The points structure to convert</param>
        /// <returns>The converted points structure</returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.PointN[] FromAdfPointCollection(ESRI.ArcGIS.ADF.Web.Geometry.PointCollection points)
        {
            return fromAdfPointCollection(points, false);
        }

        /// <summary>
        /// Converts an ADF collection of points to a server proxy structure.
        /// </summary>
        /// <param name="points">The points structure to convert</param>
        /// <param name="ring">True if the point collection is a ring</param>
        /// <returns>The converted points structure</returns>
        private static PointN[] fromAdfPointCollection(ESRI.ArcGIS.ADF.Web.Geometry.PointCollection points, bool ring)
        {
            if (points == null)
                return null;

            ESRI.ArcGIS.ADF.Web.Geometry.Point ringFirstPoint = null;
            if (ring)
            {
                // If ring argument is true, check to see 
                // that the first point and the last point
                // are identical. If not add a duplicate first
                // point as the last point.
                if (points.Count < 3)
                    return null;

                ESRI.ArcGIS.ADF.Web.Geometry.Point fPoint = points[0];
                ESRI.ArcGIS.ADF.Web.Geometry.Point lPoint = points[points.Count - 1];

                // Only X and Y are compared. An added closing point copies X and Y only, with no
                // M, Z or spatial reference.
                if (fPoint.X != lPoint.X || fPoint.Y != lPoint.Y)
                    ringFirstPoint = new ESRI.ArcGIS.ADF.Web.Geometry.Point(fPoint.X, fPoint.Y);
            }

            ESRI.ArcGIS.ADF.ArcGISServer.PointN[] pointns = null;

            if (ringFirstPoint == null)
            {
                pointns = new ESRI.ArcGIS.ADF.ArcGISServer.PointN[points.Count];
            }
            else
            {
                pointns = new ESRI.ArcGIS.ADF.ArcGISServer.PointN[points.Count + 1];
            }

            for (int i = 0; i < points.Count; i++)
            {
                ESRI.ArcGIS.ADF.Web.Geometry.Point point = points[i];
                pointns[i] = FromAdfPoint(point);
            }

            if (ringFirstPoint != null)
            {
                pointns[pointns.Length - 1] = FromAdfPoint(ringFirstPoint);
            }

            return pointns;
        }

        /// <summary>
        /// Converts an ADF polyline structure to a server proxy structure.
        /// </summary>
        /// <param name="polyline">The polyline structure to convert</param>
        /// <returns>The converted polyline structure</returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.PolylineN FromAdfPolyline(ESRI.ArcGIS.ADF.Web.Geometry.Polyline polyline)
        {
            if (polyline == null)
                return null;

            ESRI.ArcGIS.ADF.ArcGISServer.PolylineN geom = new ESRI.ArcGIS.ADF.ArcGISServer.PolylineN();

            geom.SpatialReference = FromAdfSpatialReference(polyline.SpatialReference);
            
            // Throws NullReferenceException when Paths is null.
            ESRI.ArcGIS.ADF.ArcGISServer.Path[] pathArray = new ESRI.ArcGIS.ADF.ArcGISServer.Path[polyline.Paths.Count];
            for (int i = 0; i < polyline.Paths.Count; i++)
            {
                pathArray[i] = FromAdfPath(polyline.Paths[i]);
            }
            geom.PathArray = pathArray;

            // The extent is left empty rather than computed from the points.
            geom.Extent = new EnvelopeN();
            return geom;
        }

        /// <summary>
        /// Converts an ADF polygon structure to a server proxy structure.
        /// </summary>
        /// <param name="polygon">The polygon structure to convert</param>
        /// <returns>The converted polygon structure</returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.PolygonN FromAdfPolygon(ESRI.ArcGIS.ADF.Web.Geometry.Polygon polygon)
        {
            if (polygon == null)
                return null;

            ESRI.ArcGIS.ADF.ArcGISServer.PolygonN geom = new ESRI.ArcGIS.ADF.ArcGISServer.PolygonN();

            geom.SpatialReference = FromAdfSpatialReference(polygon.SpatialReference);

            geom.RingArray = FromAdfRingCollection(polygon.Rings);

            geom.Extent = new EnvelopeN();

            return geom;
        }

        /// <summary>
        /// Converts an ADF multipoint structure to a server proxy structure.
        /// </summary>
        /// <param name="multiPoint">The multipoint structure to convert</param>
        /// <returns>The converted multipoint structure</returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.MultipointN FromAdfMultipoint(ESRI.ArcGIS.ADF.Web.Geometry.Multipoint multiPoint)
        {
            if (multiPoint == null)
                return null;

            ESRI.ArcGIS.ADF.ArcGISServer.MultipointN geom = new ESRI.ArcGIS.ADF.ArcGISServer.MultipointN();

            geom.SpatialReference = FromAdfSpatialReference(multiPoint.SpatialReference);

            geom.PointArray = FromAdfPointCollection(multiPoint.Points);

            return geom;
        }

        /// <summary>
        /// Converts an ADF point structure to a server proxy structure.
        /// </summary>
        /// <param name="point">The point structure to convert</param>
        /// <returns>The converted point structure</returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.PointN FromAdfPoint(ESRI.ArcGIS.ADF.Web.Geometry.Point point)
        {
            if (point == null)
                return null;

            ESRI.ArcGIS.ADF.ArcGISServer.PointN geom = new ESRI.ArcGIS.ADF.ArcGISServer.PointN();

            geom.M = point.M;
            geom.SpatialReference = FromAdfSpatialReference(point.SpatialReference);
            geom.X = point.X;
            geom.Y = point.Y;
            geom.Z = point.Z;

            return geom;
        }

        /// <summary>
        /// Converts an ADF envelope structure to a server proxy structure.
        /// </summary>
        /// <param name="envelope">The envelope structure to convert</param>
        /// <returns>The converted envelope structure</returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.EnvelopeN FromAdfEnvelope(ESRI.ArcGIS.ADF.Web.Geometry.Envelope envelope)
        {
            if (envelope == null)
                return null;

            ESRI.ArcGIS.ADF.ArcGISServer.EnvelopeN geom = new ESRI.ArcGIS.ADF.ArcGISServer.EnvelopeN();
            geom.MMax = envelope.MMax;
            geom.MMin = envelope.MMin;
            geom.XMax = envelope.XMax;
            geom.YMax = envelope.YMax;
            geom.ZMax = envelope.ZMax;
            geom.XMin = envelope.XMin;
            geom.YMin = envelope.YMin;
            geom.ZMin = envelope.ZMin;
            // With no spatial reference, geom.SpatialReference keeps its default instead of being
            // set from a null.
            if (envelope.SpatialReference != null)
            {
                geom.SpatialReference = FromAdfSpatialReference(envelope.SpatialReference);
            }
            return geom;
        }

        #endregion
    }
}
