/*
 * Declares a COM interface, bound by its GUID to a native globe display object, through which .NET
 * code registers and finds scene viewers, sets the background color, queries surface points and
 * elevations, and picks features, layers and graphics at view pixels. It also exposes cache,
 * texture, tile-fetch and print/export controls. Each call crosses into native code. No member
 * uses PreserveSig, so a failing HRESULT is raised as an exception and a native retval becomes the
 * C# return value.
 */
namespace ESRI.ArcGIS.GlobeCore
{
  using System;
  using System.Runtime.InteropServices;
  
  #pragma warning disable 168
  #pragma warning disable 809
  
  
  /// <summary>
  /// InterfaceIsIUnknown means calls go through the vtable rather than IDispatch, so the order of
  /// the members below fixes their slots; inserting, removing or reordering one makes calls land on
  /// the wrong native method.
  /// </summary>
  [ComImport, Guid("FCC11BB5-174C-4ECF-B47C-E8C62E1D70C5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
  public interface IGlobeDisplay3 : IGlobeDisplay2
  {
    #pragma warning disable 108

    void RegisterViewer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
    
    void UnregisterViewer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
    
    /// <summary>
    /// Caption is sent as a BSTR, and the viewer found comes back as the native retval wrapped for
    /// managed use.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.Analyst3D.ISceneViewer FindViewer([In, MarshalAs(UnmanagedType.BStr)] string Caption);
    
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.IArray GetAllViewers();
    
    void RefreshViewers();
    
    /// <summary>
    /// The channels pass by value as single-precision floats; GetBackgroundColor returns them
    /// through three out parameters in the same red, green, blue order.
    /// </summary>
    void SetBackgroundColor([In] float red, [In] float green, [In] float blue);
    
    void GetBackgroundColor(out float pRed, out float pGreen, out float pBlue);
    
    void ReplayFrame([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ICamera Camera);
    
    void Clear([In] bool bRecycleBasicObjects);
    
    /// <summary>
    /// View coordinates are doubles here, while the Locate methods below take int pixels; the
    /// intersection comes back as an out interface pointer.
    /// </summary>
    void GetSurfacePoint([In] double xView, [In] double yView, [In] int internalGlobe, 
      [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppIntersec);
    
    void GetSurfaceElevation([In] double longitude, [In] double latitude, [In] bool bGetMaxResolution, out double pElevationInMeters);
    
    /// <summary>
    /// FRestricted hides the method from automation clients in the type library; it stays callable
    /// from .NET through this interface.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void IdleProcess();
    
    /// <summary>
    /// The two inputs travel as a BSTR and a VARIANT_BOOL, and the native retval double is what
    /// this method returns.
    /// </summary>
    double get_CacheUsage([In, MarshalAs(UnmanagedType.BStr)] string CachePath, [In] bool bUpdate);
    
    void RefreshTextureObjects();
    
    void StartPrintingExporting([In] double cullArea);
    
    void StopPrintingExporting();
    
    /// <summary>
    /// ppOwner and ppObject are marshaled as bare IUnknown, so callers receive plain objects and
    /// must cast them to the interface they expect.
    /// </summary>
    void Locate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [In] int xView, [In] int yView, [In] bool bGetTransformed, 
      [In] bool bGetEmptyGlobe, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppPoint, 
      [MarshalAs(UnmanagedType.IUnknown)] out object ppOwner, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);
    
    void LocateMultiple([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [In] int xView, [In] int yView, [In] bool bGetLocation, 
      [In] bool bGetTransformed, [In] bool bGetEmptyGlobe, [In] bool bFeaturesOnly, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Analyst3D.IHit3DSet ppHits);
    
    /// <summary>
    /// The ITrackCancel argument comes last, after the out hit set, because the parameter order
    /// must match the native signature exactly.
    /// </summary>
    void LocateLayers([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [In] int xView, [In] int yView, 
      [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumLayer pLayers, [In] bool bGetLocation, [In] bool bGetTransformed, [In] bool bGetEmptyGlobe, 
      [In] bool bFeaturesOnly, [In] bool bTopMost, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Analyst3D.IHit3DSet ppHits, 
      [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    
    void LocateFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [In] int xView, [In] int yView, 
      [MarshalAs(UnmanagedType.IUnknown)] out object ppOwner, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);
    
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void InitializeGraphicsContext();
    
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void SuspendTileFetch();
    
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void ResumeTileFetch();
    
    /// <summary>
    /// Same argument order as LocateLayers except that searchTolPixels is inserted after the view
    /// coordinates.
    /// </summary>
    void LocateLayersEx([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [In] int xView, [In] int yView, 
      [In] int searchTolPixels, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumLayer pLayers, [In] bool bGetLocation, [In] bool bGetTransformed, 
      [In] bool bGetEmptyGlobe, [In] bool bFeaturesOnly, [In] bool bTopMost, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Analyst3D.IHit3DSet ppHits, 
      [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    
    /// <summary>
    /// pPt is an input interface pointer, not an out parameter, so the caller supplies the IPoint
    /// object.
    /// </summary>
    void QueryLocation([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [In] int X, [In] int Y, 
      [In] ESRI.ArcGIS.Analyst3D.esriScenePickMode mode, [In] bool bGetTransformed, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPt);
    
    /// <summary>
    /// Returns both the owning graphics container and an element index through out parameters.
    /// </summary>
    void PickGraphic([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [In] int xView, [In] int yView, 
      [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Analyst3D.IGraphicsContainer3D Owner, out int elementIndex);
  }
}
