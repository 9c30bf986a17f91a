/*
 * Declares the managed side of COM types from the globe core library: enumerations whose explicit
 * integer values cross the interop boundary unchanged, and imported coclasses whose methods have
 * no managed bodies. Each class is marked ComImport and declares its members extern with
 * InternalCall. Creating one therefore creates the registered COM object, and the runtime forwards
 * every call to that object through the interfaces the class lists. Strings travel as BSTRs and
 * object references as COM interface pointers, as the MarshalAs attributes state.
 */
namespace ESRI.ArcGIS.GlobeCore
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.Analyst3D;
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.Server;
  
  
  /// <summary>
  /// The Guid ties this enumeration to its type library entry. Members carry explicit values
  /// because native code reads the raw integer, so renumbering one would change what the COM side
  /// receives.
  /// </summary>
  [Guid("F3D4B5B3-E576-4906-9819-733DFCF5235F")]
  public enum esriGlobeBackgroundOption
  {
    
    esriGlobeBackgroundTransition = 0,
    
    esriGlobeBackgroundSingle = 1,
  }
  
  [Guid("EBDDC71F-AF49-452C-90C0-3EA49F6DBCB0")]
  public enum esriGlobeCacheUpdateMode
  {
    
    esriGlobeCacheUpdateRecreateMissing = 0,
    
    esriGlobeCacheUpdateRecreateAll = 1,
  }
  
  [Guid("68CA43EF-73C2-4B2D-83D2-832273302651")]
  public enum esriGlobeCameraOrientationMode
  {
    
    esriGlobeCameraOrientationGlobal = 0,
    
    esriGlobeCameraOrientationLocal = 1,
  }
  
  [Guid("F85B3728-A825-4507-B8DD-67D3A7D1C6D2")]
  public enum esriGlobeCustomDrawType
  {
    
    /// <summary>
    /// Values are powers of two except 5, so they can be combined bitwise even though the enum has
    /// no Flags attribute.
    /// </summary>
    esriGlobeCustomDrawRasterize = 1,
    
    esriGlobeCustomDrawByTile = 2,
    
    esriGlobeCustomDrawOpenGL = 4,
    
    /// <summary>
    /// 5 equals Rasterize (1) OR OpenGL (4), so this member is exactly the bitwise union of those
    /// two. Other unions, such as 3, have no named member.
    /// </summary>
    esriGlobeCustomDrawOpenGLAndRasterize = 5,
    
    esriGlobeCustomDrawVector = 8,
  }
  
  [Guid("EE1E1742-1FC5-4E85-A7CF-6180DA92B9F0")]
  public enum esriGlobeDataType
  {
    
    /// <summary>
    /// -1 lies outside the 0 to 5 range of real data kinds, so it can be tested as a sentinel apart
    /// from every valid member.
    /// </summary>
    esriGlobeDataInvalid = -1,
    
    esriGlobeDataTexture = 0,
    
    esriGlobeDataElevation = 1,
    
    esriGlobeDataVector = 2,
    
    esriGlobeDataText = 3,
    
    esriGlobeDataObject = 4,
    
    esriGlobeDataPoint = 5,
  }
  
  [Guid("27AAD9D6-6B44-448A-8E4A-06811B125259")]
  public enum esriGlobeDisplayGridType
  {
    
    esriGlobeDisplayGridTypeNone = 0,
    
    esriGlobeDisplayGridTypeDegMinSec = 1,
    
    esriGlobeDisplayGridTypeDegMinDecSec = 2,
    
    esriGlobeDisplayGridTypeDecimalMin = 3,
    
    esriGlobeDisplayGridTypeDecimalDeg = 4,
    
    esriGlobeDisplayGridTypeMGRS = 5,
    
    esriGlobeDisplayGridTypeUSNational = 6,
  }
  
  [Guid("6BFC01CD-FC03-4C8D-BDC5-E419942C7540")]
  public enum esriGlobeGraphicsOrientation
  {
    
    esriGlobeGraphicsOrientationDefault = 0,
    
    esriGlobeGraphicsOrientationBillboard = 1,
    
    esriGlobeGraphicsOrientationLocal = 2,
  }
  
  [Guid("074C4929-6FF6-466C-A35A-B9B4E4CE274A")]
  public enum esriGlobeImageSamplingMode
  {
    
    esriGlobeImageSamplingNearest = 0,
    
    esriGlobeImageSamplingSmooth = 1,
  }
  
  [Guid("E568BB2E-4E82-4CB6-87C5-6201812C2A3B")]
  public enum esriGlobeLayerBaseOption
  {
    
    esriGlobeLayerBaseGlobe = 0,
    
    esriGlobeLayerBaseExpression = 1,
    
    esriGlobeLayerBaseLayer = 2,
    
    esriGlobeLayerBaseSelf = 3,
  }
  
  [Guid("D87517BD-2C59-4B42-A268-0DA850ADC875")]
  public enum esriGlobeLayerCacheRemovalOption
  {
    
    /// <summary>
    /// As with the data type enum, -1 sits below the real options (0 to 2) and works as a sentinel
    /// value.
    /// </summary>
    esriGlobeLayerRemovalInvalid = -1,
    
    esriGlobeLayerNoRemoval = 0,
    
    esriGlobeLayerWholeRemoval = 1,
    
    esriGlobeLayerExitRemoval = 2,
  }
  
  [Guid("72545E9A-7C3F-4B79-9AEB-170FE9019A9E")]
  public enum esriGlobeLayerType
  {
    
    esriGlobeLayerTypeUnknown = 0,
    
    esriGlobeLayerTypeDraped = 1,
    
    esriGlobeLayerTypeElevation = 2,
    
    esriGlobeLayerTypeFloating = 3,
  }
  
  [Guid("BD36BEBE-27CA-4D59-886B-17F136D5E36C")]
  public enum esriGlobeNavigationType
  {
    
    esriGlobeNavigationAttached = 0,
    
    esriGlobeNavigationFree = 1,
  }
  
  /// <summary>
  /// Codes fall into two numbered blocks, 30000 to 30006 and 30800 to 30817. Testing code &gt;=
  /// 30800 tells the blocks apart. For example, GetTile (30004) lands in the first block and
  /// NotLicensed (30800) in the second.
  /// </summary>
  public enum esriGlobeServerMessageCodeEnum
  {
    
    esriGlobeServerMessageCode_ConstructStart = 30000,
    
    esriGlobeServerMessageCode_ConstructFinish = 30001,
    
    esriGlobeServerMsgCode_LoadDocument_Start = 30002,
    
    esriGlobeServerMsgCode_LoadDocument_End = 30003,
    
    esriGlobeServerMessageCode_GetTile = 30004,
    
    esriGlobeServerMessageCode_MethodInvoked = 30005,
    
    esriGlobeServerMessageCode_MethodCompleted = 30006,
    
    esriGlobeServerMessageCode_NotLicensed = 30800,
    
    esriGlobeServerMessageCode_ConstructionFailure = 30801,
    
    esriGlobeServerMsgCode_GlobeServerFailed = 30802,
    
    esriGlobeServerMessageCode_NoAdminPrivilege = 30803,
    
    esriGlobeServerMessageCode_InvalidConfiguration = 30804,
    
    esriGlobeServerMessageCode_FailedToSetCacheDirectory = 30805,
    
    esriGlobeServerMessageCode_NoCacheSpecified = 30806,
    
    esriGlobeServerMessageCode_InvalidCache = 30807,
    
    esriGlobeServerMessageCode_UnexpectedFailure = 30808,
    
    esriGlobeServerMessageCode_MissingParameter = 30809,
    
    esriGlobeServerMessageCode_OutputDirAccessDenied = 30810,
    
    esriGlobeServerMessageCode_OutputDirNotFound = 30811,
    
    esriGlobeServerMessageCode_DisconnectedFromData = 30812,
    
    esriGlobeServerMessageCode_ClientCachingAllowedPropertyNotFound = 30813,
    
    esriGlobeServerMessageCode_UnsupportedCapability = 30814,
    
    esriGlobeServerMessageCode_UnsupportedRequestName = 30815,
    
    esriGlobeServerMsgCode_GlobeServerStartedWithDisconnectedLayers = 30816,
    
    esriGlobeServerMessageCode_SecureLayersEmbedded = 30817,
  }
  
  [Guid("A3510470-45D8-4870-AC44-7F70C4FFD19E")]
  public enum esriGlobeSpinDirection
  {
    
    esriClockwise = 0,
    
    esriCounterClockwise = 1,
  }
  
  [Guid("7BD4E6CC-9862-4381-9E22-40070C70B093")]
  public enum esriGlobeStat
  {
    
    esriFrameRate = 0,
    
    esriFrameRateNavig = 1,
    
    esriTileRequestQueue = 2,
    
    esriDataFromDisk = 3,
    
    esriDataFromNetwork = 4,
    
    esriCacheUsage = 5,
  }
  
  [Guid("76B846F0-A040-4A3A-80E9-358D83EC56C9")]
  public enum esriGlobeTileMemoryType
  {
    
    esriGlobeTileMemoryImage = 0,
    
    esriGlobeTileMemoryElevation = 1,
    
    esriGlobeTileMemoryPoint = 2,
    
    esriGlobeTileMemoryLine = 3,
    
    esriGlobeTileMemory3DGeom = 4,
    
    esriGlobeTileMemory3DTexture = 5,
    
    esriGlobeTileMemoryText = 6,
  }
  
  [Guid("1C2863B9-093F-46C0-B8E0-0BBD132E3F96")]
  public enum esriGlobeTipsType
  {
    
    esriGlobeTipsTypeNone = 0,
    
    esriGlobeTipsTypeLatLon = 1,
    
    esriGlobeTipsTypeElevation = 2,
    
    /// <summary>
    /// 3 equals LatLon (1) OR Elevation (2), so the combined tip type is the bitwise union of its
    /// two parts.
    /// </summary>
    esriGlobeTipsTypeLatLonElevation = 3,
  }
  
  [Guid("59660716-1BCA-4057-9E5D-6EC922513B31")]
  public enum esriKmlServerMessageCodeEnum
  {
    
    /// <summary>
    /// This block runs 12000 to 12004, well clear of the 30000 range used by the globe server
    /// codes, so codes from the two enums cannot collide.
    /// </summary>
    esriKmlServerMessageCode_Debug = 12000,
    
    esriKmlServerMessageCode_NotLicensed = 12001,
    
    esriKmlServerMessageCode_ConstructStarted = 12002,
    
    esriKmlServerMessageCode_ConstructEnded = 12003,
    
    esriKmlServerMessageCode_InvalidPointer = 12004,
  }
  
  [Guid("75DE538C-27CD-42BA-88E3-D06C380688E3")]
  public enum esriLODType
  {
    
    esriLodImage = 0,
    
    esriLodElevation = 1,
  }
  
  /// <summary>
  /// ClassInterfaceType.None means no class interface is generated, so COM clients reach these
  /// members only through the listed interfaces. FCanCreate marks the class as creatable with new.
  /// </summary>
  [ComImport()]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("03682BA2-6B86-4153-96C9-17930E53CABB")]
  public class KmlServerClass : KmlServer, IServerObjectExtension, IObjectConstruct, ILogSupport, IKmlServer, IWebRequestHandler
  {
    
    /// <summary>
    /// The helper arrives as a COM interface pointer, and the native object receives the same
    /// reference rather than a copy of its state.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Init(
                [In(), MarshalAs(UnmanagedType.Interface)] IServerObjectHelper pSOH);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Shutdown();
    
    /// <summary>
    /// The property set is passed as an interface pointer, so the native side reads its values
    /// directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Construct(
                [In()] [MarshalAs(UnmanagedType.Interface)] IPropertySet props);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void InitLogging(
                [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILog Log);
    
    /// <summary>
    /// The request parts go in as BSTRs, and the response body comes back as the return byte array.
    /// The content type string and the data type enum are handed back separately through the two
    /// out parameters, so callers must read all three to build a reply.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern byte[] HandleStringWebRequest(
                [In()] esriHttpMethod httpMethod, 
                [In()] [MarshalAs(UnmanagedType.BStr)] string requestURL, 
                [In()] [MarshalAs(UnmanagedType.BStr)] string queryString, 
                [In()] [MarshalAs(UnmanagedType.BStr)] string Capabilities, 
                [In()] [MarshalAs(UnmanagedType.BStr)] string requestData, 
                [Out()] [MarshalAs(UnmanagedType.BStr)] out string responseContentType, 
                out esriWebResponseDataType respDataType);
  }
  
  [ComImport()]
  [Guid("804F9859-AAB9-44A6-9F79-9CE9A0664C1C")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  public class Navigate3DViewClass : Navigate3DView, INavigate3DView
  {
    
    /// <summary>
    /// Each Move method takes one signed double distance along a single axis, passed unchanged to
    /// the native implementation.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MoveForwardBackward(double distance);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MoveLeftRight(double distance);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MoveUpDown(double distance);
    
    /// <summary>
    /// The three rotation values are passed in one call, so a combined azimuth, inclination and
    /// roll change is a single native call rather than three.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Rotate(double azi, double incl, double Roll);
    
    /// <summary>
    /// The camera is passed as a COM interface pointer, so the native navigator works on the
    /// caller's camera object itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Begin(
                [MarshalAs(UnmanagedType.Interface)] ICamera pCamera);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void End();
  }
  
  [ComImport()]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("ED2FE49C-EB4E-4641-925B-0946C9C63456")]
  public class SensorEventsListenerClass : SensorEventsListener, ISensorEventsListener
  {
    
    /// <summary>
    /// The hook is marshalled as IDispatch, so whatever object is passed must be exposable through
    /// that interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void StartListening(
                [In()] [MarshalAs(UnmanagedType.IDispatch)] object Hook);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void StopListening();
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Activate(bool status);
  }
  
  [ComImport()]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("0116DB56-8915-43AB-9001-0A47A92D2052")]
  [ClassInterface(ClassInterfaceType.None)]
  public class SpaceNavigatorExtensionClass : SpaceNavigatorExtension, IExtension
  {
    
    /// <summary>
    /// The getter returns a BSTR that interop converts to a managed string.
    /// </summary>
    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    
    /// <summary>
    /// UnmanagedType.Struct on an object marshals it as a VARIANT. Because it is passed by ref, the
    /// native side can replace the value the caller sees after the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Startup(
                [In()] [MarshalAs(UnmanagedType.Struct)] ref object initializationData);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Shutdown();
  }
}
