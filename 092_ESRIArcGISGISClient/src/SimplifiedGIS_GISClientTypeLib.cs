/*
 * Declares COM-imported classes through which managed code creates and calls native WMS and WMTS
 * connection objects, plus enums that mirror the native type library's constants and error codes.
 * Each class carries a CLSID in its Guid attribute, and constructing it with new makes the runtime
 * activate that COM class. Every extern InternalCall method is routed by the runtime to the
 * matching slot of an implemented interface, so none has a managed body. Strings cross the
 * boundary as BSTRs, and a failed native call surfaces as an exception rather than a return value.
 */
namespace ESRI.ArcGIS.GISClient {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterface None means no class interface is generated, so callers work through
    /// IWMSConnection, IWMSServiceDescription or ISupportErrorInfo. ComSourceInterfaces names
    /// IWMSClientEvents as the event source, and IWMSClientEvents_Event is the interface managed
    /// handlers use to subscribe with += and -=.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("FDDB9510-1619-49E9-BAA5-9A6620F315AD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.GISClient.IWMSClientEvents")]
    public class WMSConnectionClass : WMSConnection, IWMSConnection, ESRI.ArcGIS.GISClient.IWMSClientEvents_Event, ESRI.ArcGIS.GISClient.IWMSServiceDescription, ESRI.ArcGIS.esriSystem.ISupportErrorInfo {
        
        /// <summary>
        /// SpecialName marks this as the getter of an indexed property, so the index selects one
        /// entry from a list held by the native object. The returned BSTR is converted to a managed
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SRS([In()] int index);
        
        /// <summary>
        /// All seven arguments go into the native object and only the URL string comes back.
        /// bgColor is an OLE_COLOR packed into an int, as ComAliasName records, and drawTransparent
        /// uses the default bool marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImageRequestUrl([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pLayers, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pBoundingBox, [In()] int imageWidth, [In()] int imageHeight, [In()] [ComAliasName("esriSystem.OLE_COLOR")] int bgColor, [In()] [MarshalAs(UnmanagedType.BStr)] string responseFormat, 
                    [In()] bool drawTransparent);
        
        /// <summary>
        /// Takes the same layers, envelope and image size as get_ImageRequestUrl, then two position
        /// integers, a featureCount and a response format. A caller building both URLs for one view
        /// can therefore pass identical first four arguments to each.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FeatureInfoRequestURL([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pLayers, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pBoundingBox, [In()] int imageWidth, [In()] int imageHeight, [In()] int positionX, [In()] int positionY, 
                    [In()] int featureCount, [In()] [MarshalAs(UnmanagedType.BStr)] string responseFormat);
        
        /// <summary>
        /// This is an indexed string getter shaped like get_SRS, as are the feature-info and
        /// exception format getters that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImageFormat([In()] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FeatureInfoFormat([In()] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ExceptionFormat([In()] int index);
        
        /// <summary>
        /// The result is keyed by two strings rather than an index, so one connection can hand back
        /// a different base URL for each capability and request method pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_BaseURL([In()] [MarshalAs(UnmanagedType.BStr)] string capability, [In()] [MarshalAs(UnmanagedType.BStr)] string requestMethod);
        
        /// <summary>
        /// There is no managed body, so any handlers attached through IWMSClientEvents_Event are
        /// reached from the native side through the connection point that ComSourceInterfaces
        /// exposes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FireWMSRequest([In()] [MarshalAs(UnmanagedType.BStr)] string requestType, [In()] [MarshalAs(UnmanagedType.BStr)] string requestURL);
        
        /// <summary>
        /// Passes an IWMSServiceExceptionHandler along with the request strings.
        /// WMSServiceExceptionHandlerClass below is a creatable class that implements that
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FireWMSException([In()] [MarshalAs(UnmanagedType.BStr)] string requestType, [In()] [MarshalAs(UnmanagedType.BStr)] string requestURL, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GISClient.IWMSServiceExceptionHandler pException);
        
        /// <summary>
        /// riid goes by ref because the COM signature takes a pointer to the GUID. The void return
        /// hides the HRESULT, so an unsupported-interface result arrives as an exception, not as a
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Its single method yields an IWMSConnection, the interface WMSConnectionClass implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("F7C34345-87CE-4AB5-9CA8-2012D7241075")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WMSConnectionFactoryClass : WMSConnectionFactory, IWMSConnectionFactory {
        
        /// <summary>
        /// hWnd travels as a plain int, tagged OLE_HANDLE by ComAliasName. pTrackCancel has no [In]
        /// attribute, but as an interface reference passed by value it still marshals inward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMSConnection Open([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pConnectionProperties, [In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }
    
    /// <summary>
    /// Implements both IWMSConnectionName and IName. The NameString accessors therefore appear
    /// twice: once as an explicit IName property and once as public get_ and set_ methods.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("98B0E997-F21D-4195-8E06-F9CD2AD97165")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WMSConnectionNameClass : WMSConnectionName, IWMSConnectionName, ESRI.ArcGIS.esriSystem.IName {
        /// <summary>
        /// An explicit interface implementation, visible only through a reference typed as IName.
        /// Code holding the class type calls get_NameString and set_NameString instead.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        
        /// <summary>
        /// Returns a bare IUnknown object, so the caller must cast it to whatever interface it
        /// expects. If the native object lacks that interface, the cast throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object OpenEx([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        
        /// <summary>
        /// SpecialName makes this the property setter, exposed directly as a method on the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_NameString([In()] [MarshalAs(UnmanagedType.BStr)] string NameString);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NameString();
        
        /// <summary>
        /// Same return shape as OpenEx, but takes no ITrackCancel argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();
    }
    
    /// <summary>
    /// The Guid ties this managed enum to its type-library counterpart. The members take implicit
    /// values 0, 1 and 2 in declaration order.
    /// </summary>
    [Guid("A41B9703-4F8C-4B5C-921F-8788BF64F093")]
    public enum esriAGSConnectionMode {
        
        /// <summary>
        /// At value 0, this member is also what default(esriAGSConnectionMode) and uninitialized
        /// fields hold.
        /// </summary>
        esriAGSConnectionModeConsumer,
        
        esriAGSConnectionModeAdmin,
        
        esriAGSConnectionModePublisher,
    }
    
    /// <summary>
    /// Implicitly numbered 0 through 2 in the order shown.
    /// </summary>
    [Guid("92AD2395-55EB-4A15-A754-C2CFD9F6068C")]
    public enum esriServiceURLType {
        
        esriServiceURLTypeSoap,
        
        esriServiceURLTypeREST,
        
        esriServiceURLTypeAdmin,
    }
    
    /// <summary>
    /// Creatable on its own, which is how a caller can build an IWMSServiceExceptionHandler to pass
    /// to FireWMSException.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("EB412F19-FB25-44AA-8421-070EDD242F3C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WMSServiceExceptionHandlerClass : WMSServiceExceptionHandler, IWMSServiceExceptionHandler {
        
        /// <summary>
        /// fileOrURL has no [In] attribute, but a by-value string still marshals inward as a BSTR.
        /// The method returns nothing; get_ExceptionDescription is the only read accessor on this
        /// class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ParseExceptions([MarshalAs(UnmanagedType.BStr)] string fileOrURL);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ExceptionDescription([In()] int index);
    }
    
    /// <summary>
    /// Unlike WMSConnectionClass it has no ComSourceInterfaces attribute, so it exposes no events
    /// to managed handlers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("EBF93DB1-B6F1-4DFE-94E0-A0D9F2898B83")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WMTSConnectionClass : WMTSConnection, IWMTSConnection, IWMTSServiceDescription, ESRI.ArcGIS.esriSystem.ISupportErrorInfo {
        
        /// <summary>
        /// Returns an interface reference, not a string, so each index yields a separate COM object
        /// the caller can query further.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMTSTileMatrixSet get_TileMatrixSet([In()] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImageFormat([In()] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FeatureInfoFormat([In()] int index);
        
        /// <summary>
        /// Lacks SpecialName, so this is an ordinary method rather than a property accessor. The
        /// operation is named by a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOperationUrl([In()] [MarshalAs(UnmanagedType.BStr)] string operation);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Mirrors WMSConnectionFactoryClass, but hands back IWMTSConnection.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("5DC87020-5300-4B06-B6FB-915CECF9D893")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WMTSConnectionFactoryClass : WMTSConnectionFactory, IWMTSConnectionFactory {
        
        /// <summary>
        /// Takes the same three arguments as the WMS factory's Open, with the same marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMTSConnection Open([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pConnectionProperties, [In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }
    
    /// <summary>
    /// Mirrors WMSConnectionNameClass member for member, with IWMTSConnectionName in place of
    /// IWMSConnectionName.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("93B061BB-DB92-4E90-9927-48C031B33FE8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WMTSConnectionNameClass : WMTSConnectionName, IWMTSConnectionName, ESRI.ArcGIS.esriSystem.IName {
        /// <summary>
        /// Reachable only through an IName reference, as in the WMS name class.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object OpenEx([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_NameString([In()] [MarshalAs(UnmanagedType.BStr)] string NameString);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NameString();
        
        /// <summary>
        /// Returns IUnknown, so the caller casts the result to the interface it needs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Open();
    }
    
    /// <summary>
    /// Describes one layer through indexed getters for its bounding boxes, formats, dimensions and
    /// tile matrix set links.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("6FE7AE5F-3097-44CE-AB5C-F35BD568A58A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WMTSLayerDescriptionClass : WMTSLayerDescription, IWMTSLayerDescription {
        
        /// <summary>
        /// Returns two values per index through out parameters: the envelope and the spatial
        /// reference code that goes with it. Both outputs must be read together to interpret the
        /// box.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BoundingBox([In()] int index, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IEnvelope envelope, [MarshalAs(UnmanagedType.BStr)] out string srsCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImageFormat([In()] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FeatureInfoFormat([In()] int index);
        
        /// <summary>
        /// Yields an interface per index, like get_TileMatrixSetLink below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMTSDimension get_Dimension([In()] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IWMTSTileMatrixSetLink get_TileMatrixSetLink([In()] int index);
        
        /// <summary>
        /// Given a resource type string, writes a template URL and a format string to its two out
        /// parameters and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRESTResourceInfo([In()] [MarshalAs(UnmanagedType.BStr)] string resourceType, [MarshalAs(UnmanagedType.BStr)] out string templateUrl, [MarshalAs(UnmanagedType.BStr)] out string format);
    }
    
    /// <summary>
    /// Seven consecutive codes, each one greater than the last. Each member equals its same-named
    /// wmsErrors counterpart plus 256: WCSCONN_E_ACCESS_DENIED is -2147220479, which is -2147220735
    /// + 256.
    /// </summary>
    [Guid("EC793730-311F-44B5-A1D6-8D070F90EC5C")]
    public enum wcsErrors {
        
        WCSCONN_E_ACCESS_DENIED = -2147220479,
        
        WCSCONN_E_PROXY_AUTHENTICATION_FAILED = -2147220478,
        
        WCSCONN_E_UNABLE_TO_CONNECT = -2147220477,
        
        WCSCONN_E_MISSING_URL = -2147220476,
        
        WCSCONN_E_MISSING_SERVICENAME = -2147220475,
        
        WCSCONN_E_INCORRECT_URL = -2147220474,
        
        WCSCONN_E_SERVER_NOT_AVAILABLE = -2147220473,
    }
    
    /// <summary>
    /// Uses the same seven suffixes, in the same order, as wcsErrors. The range is 256 lower, so
    /// the two enums never share a value.
    /// </summary>
    [Guid("0D742AC8-BC55-4BF9-8DDE-20A6E6980709")]
    public enum wmsErrors {
        
        WMSCONN_E_ACCESS_DENIED = -2147220735,
        
        WMSCONN_E_PROXY_AUTHENTICATION_FAILED = -2147220734,
        
        WMSCONN_E_UNABLE_TO_CONNECT = -2147220733,
        
        WMSCONN_E_MISSING_URL = -2147220732,
        
        WMSCONN_E_MISSING_SERVICENAME = -2147220731,
        
        WMSCONN_E_INCORRECT_URL = -2147220730,
        
        WMSCONN_E_SERVER_NOT_AVAILABLE = -2147220729,
    }
    
    /// <summary>
    /// Six consecutive codes, running upward from -2147199423 to -2147199418.
    /// </summary>
    [Guid("BE7A331D-DA86-4D87-AD71-8F9572209D94")]
    public enum agsClientError {
        
        AGS_E_CONNECTION_CANCELLED = -2147199423,
        
        AGS_E_INSECURE_TOKENSERVICEURL = -2147199422,
        
        AGS_E_NO_CONNECT_INSECURE_TOKENSERVICEURL = -2147199421,
        
        AGS_E_SERVICE_STARTED_WITH_ERRORS = -2147199420,
        
        AGS_E_REDIRECTION = -2147199419,
        
        AGS_E_UPLOAD_IS_TOO_LARGE = -2147199418,
    }
    
    /// <summary>
    /// Numbering starts at 1, so default(esriAGSConnectionType), which is 0, matches no named
    /// member. Code reading this value should not treat 0 as LAN.
    /// </summary>
    [Guid("9A74D51D-B654-45C8-81ED-34B0F325ECA4")]
    public enum esriAGSConnectionType {
        
        esriAGSConnectionTypeLAN = 1,
        
        esriAGSConnectionTypeInternet = 2,
        
        esriAGSConnectionTypeRESTAdmin = 3,
    }
    
    /// <summary>
    /// Unknown is set explicitly to -1, which leaves Classic at 0 as the default value of an
    /// uninitialized field.
    /// </summary>
    [Guid("9F3E8E4F-1EC9-453F-9C58-B27ECB22E44A")]
    public enum esriAGSServerType {
        
        esriAGSServerTypeUnknown = -1,
        
        esriAGSServerTypeClassic = 0,
        
        esriAGSServerTypeDiscovery = 1,
        
        esriAGSServerTypeSDS = 2,
        
        esriAGSServerTypeAGO = 3,
    }
    
    /// <summary>
    /// Its members have the same order and values, 0 to 2, as esriServiceURLType. It is still a
    /// distinct type, so converting between the two requires an explicit cast.
    /// </summary>
    [Guid("34A6C72B-81BE-4550-9AD6-545C298DF2DA")]
    public enum esriAGSServerVersionType {
        
        esriAGSServerVersionTypeSoap,
        
        esriAGSServerVersionTypeREST,
        
        esriAGSServerVersionTypeAdmin,
    }
}
