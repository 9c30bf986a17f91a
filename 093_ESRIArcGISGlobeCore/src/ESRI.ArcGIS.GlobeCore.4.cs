#pragma warning disable 1591

namespace ESRI.ArcGIS.GlobeCore
{

/// <summary>
/// The Guid is the interface ID requested when a wrapper is cast to this type. InterfaceIsIUnknown
/// means calls go straight through the vtable with no IDispatch late binding, so member order here
/// must match the native interface exactly.
/// </summary>
[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("A8132C1E-00F2-49A3-BBAA-D0D951895686"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
public interface IGlobeAdvancedOptions
{
	/// <summary>
	/// Type picks the data category. The two results come back through out parameters rather than a
	/// return value, and the pair's shape matches the arguments of SetDefaultCompression below.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetDefaultCompression([System.Runtime.InteropServices.In] ESRI.ArcGIS.GlobeCore.esriGlobeDataType Type, out bool pbLossyCompression, out short pQuality);
	/// <summary>
	/// Takes the same three values that GetDefaultCompression hands back, so a value read can be
	/// passed back unchanged. A failing HRESULT from the native side becomes a managed exception,
	/// because PreserveSig is not set.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void SetDefaultCompression([System.Runtime.InteropServices.In] ESRI.ArcGIS.GlobeCore.esriGlobeDataType Type, [System.Runtime.InteropServices.In] bool bLossyCompression, [System.Runtime.InteropServices.In] short quality);
	/// <summary>
	/// Both results are out parameters: a flag and a double named in megabytes. Callers must supply
	/// variables to receive them.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetUseCache(out bool pbUseDiskCache, out double pSizeInMb);
	/// <summary>
	/// Argument order matches GetUseCache's out order, flag first and then size.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void SetUseCache([System.Runtime.InteropServices.In] bool bUseDiskCache, [System.Runtime.InteropServices.In] double sizeInMb);
	/// <summary>
	/// One accessor serves several level-of-detail kinds, chosen by the esriLODType argument.
	/// Because it takes that argument, it is declared as a plain accessor-named method and not as a
	/// C# property.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	double get_LevelOfDetail([System.Runtime.InteropServices.In] ESRI.ArcGIS.GlobeCore.esriLODType Type);
	/// <summary>
	/// Pairs with get_LevelOfDetail. The first argument again selects which kind is written, and
	/// the double comes second.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	void set_LevelOfDetail([System.Runtime.InteropServices.In] ESRI.ArcGIS.GlobeCore.esriLODType Type, [System.Runtime.InteropServices.In] double LevelOfDetail);
	/// <summary>
	/// Takes no arguments and returns nothing. Its only visible result is success or a thrown COM
	/// exception.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void WriteToRegistry();
	/// <summary>
	/// Argumentless like RestoreLODDefaults below. Keep these two in their declared order, since
	/// swapping them would swap their vtable slots.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void RestoreClipPlaneDefaults();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void RestoreLODDefaults();
}

/// <summary>
/// Extends IGlobeAdvancedOptions with tile memory, viewport and bias members. It has its own
/// interface ID, so casting to it succeeds only if the native object answers for that ID.
/// </summary>
[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("A1407E3C-9C23-433E-8245-2785541C7863"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
public interface IGlobeAdvancedOptions2 : ESRI.ArcGIS.GlobeCore.IGlobeAdvancedOptions
{
	#region Methods accessed from IGlobeAdvancedOptions
	/// <summary>
	/// COM interop lays out a derived interface from its own declared members only. These base
	/// methods are therefore repeated with new, in base order, ahead of the added ones; dropping or
	/// reordering them would shift every later slot.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void GetDefaultCompression([System.Runtime.InteropServices.In] ESRI.ArcGIS.GlobeCore.esriGlobeDataType Type, out bool pbLossyCompression, out short pQuality);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void SetDefaultCompression([System.Runtime.InteropServices.In] ESRI.ArcGIS.GlobeCore.esriGlobeDataType Type, [System.Runtime.InteropServices.In] bool bLossyCompression, [System.Runtime.InteropServices.In] short quality);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void GetUseCache(out bool pbUseDiskCache, out double pSizeInMb);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void SetUseCache([System.Runtime.InteropServices.In] bool bUseDiskCache, [System.Runtime.InteropServices.In] double sizeInMb);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	new double get_LevelOfDetail([System.Runtime.InteropServices.In] ESRI.ArcGIS.GlobeCore.esriLODType Type);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	new void set_LevelOfDetail([System.Runtime.InteropServices.In] ESRI.ArcGIS.GlobeCore.esriLODType Type, [System.Runtime.InteropServices.In] double LevelOfDetail);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void WriteToRegistry();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void RestoreClipPlaneDefaults();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void RestoreLODDefaults();
	#endregion

	/// <summary>
	/// Takes a tile memory kind and returns two values of different types: an int limit and a float
	/// current amount. The setter below accepts only the limit.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetTileMemory([System.Runtime.InteropServices.In] ESRI.ArcGIS.GlobeCore.esriGlobeTileMemoryType Type, out int pLimitMb, out float pCurrentMb);
	/// <summary>
	/// Only the limit is written here. The current amount reported by GetTileMemory has no setter
	/// in this interface.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void SetTileMemory([System.Runtime.InteropServices.In] ESRI.ArcGIS.GlobeCore.esriGlobeTileMemoryType Type, [System.Runtime.InteropServices.In] int limitMb);
	/// <summary>
	/// Width and height come back as ints through out parameters, in that order.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetVirtualViewportSize(out int pWidth, out int pHeight);
	/// <summary>
	/// Same order as GetVirtualViewportSize, width before height. Both are ints, so swapping them
	/// still compiles.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void SetVirtualViewportSize([System.Runtime.InteropServices.In] int width, [System.Runtime.InteropServices.In] int height);
	/// <summary>
	/// Like get_LevelOfDetail, this is keyed by esriLODType and returns a double, but it reads a
	/// separate bias value rather than the level itself.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	double get_LevelOfDetailBias([System.Runtime.InteropServices.In] ESRI.ArcGIS.GlobeCore.esriLODType Type);
	/// <summary>
	/// The value parameter is named delta. It is passed straight through with the LOD kind.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	void set_LevelOfDetailBias([System.Runtime.InteropServices.In] ESRI.ArcGIS.GlobeCore.esriLODType Type, [System.Runtime.InteropServices.In] double delta);
}

/// <summary>
/// Camera placement on the globe, described by latitude, longitude and altitude triples, a skewed
/// frustum, a view direction and a zoom-to-extent helper.
/// </summary>
[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("65FBCCD0-FABD-4517-A07C-BBEA5FE71ABE"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
public interface IGlobeCamera
{
	/// <summary>
	/// Argument order is latitude, longitude, then altitude. All three are doubles, so a swapped
	/// latitude and longitude still compiles.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void SetTargetLatLonAlt([System.Runtime.InteropServices.In] double latDD, [System.Runtime.InteropServices.In] double lonDD, [System.Runtime.InteropServices.In] double altKMs);
	/// <summary>
	/// Returns the triple in the same latitude, longitude, altitude order that SetTargetLatLonAlt
	/// takes.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetTargetLatLonAlt(out double pLatDD, out double pLonDD, out double pAltKMs);
	/// <summary>
	/// Same triple layout as the target setter, but applied to the observer.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void SetObserverLatLonAlt([System.Runtime.InteropServices.In] double latDD, [System.Runtime.InteropServices.In] double lonDD, [System.Runtime.InteropServices.In] double altKMs);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetObserverLatLonAlt(out double pLatDD, out double pLonDD, out double pAltKMs);
	/// <summary>
	/// The rectangle is given as XMin, XMax, YMin, YMax, with both X bounds before both Y bounds.
	/// This is not the common xmin, ymin, xmax, ymax order.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetFrustumSkewRect(out double XMin, out double XMax, out double YMin, out double YMax);
	/// <summary>
	/// Uses the same X-pair-then-Y-pair order as GetFrustumSkewRect. For example, a rectangle from
	/// x -1 to 1 and y -0.5 to 0.5 is passed as (-1, 1, -0.5, 0.5).
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void SetFrustumSkewRect([System.Runtime.InteropServices.In] double XMin, [System.Runtime.InteropServices.In] double XMax, [System.Runtime.InteropServices.In] double YMin, [System.Runtime.InteropServices.In] double YMax);
	/// <summary>
	/// Three doubles given as X, Y, Z components.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void SetAccurateViewDirection([System.Runtime.InteropServices.In] double viewX, [System.Runtime.InteropServices.In] double viewY, [System.Runtime.InteropServices.In] double viewZ);
	/// <summary>
	/// Returns the components in the order SetAccurateViewDirection takes them.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetAccurateViewDirection(out double pViewX, out double pViewY, out double pViewZ);
	/// <summary>
	/// Read-only here, with no matching setter in this interface. It returns azimuth, inclination
	/// and roll through three out doubles in that order.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetLocalOrientation(out double plocalAzi, out double pLocalIncl, out double pLocalRoll);
	/// <summary>
	/// Takes three interface pointers, each marshalled as a COM interface: an extent, a globe and a
	/// scene viewer. It returns nothing.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void SetToZoomToExtents([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.GlobeCore.IGlobe pGlobe, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pSceneViewer);
}

/// <summary>
/// Inherits IViewers3D from the Analyst3D library and adds drawing, surface queries, hit testing
/// and tile-fetch control for the globe view.
/// </summary>
[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("A08BD3FA-8D60-42A3-BD2A-50B013E3F6DA"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
public interface IGlobeDisplay : ESRI.ArcGIS.Analyst3D.IViewers3D
{
	#region Methods accessed from IViewers3D
	/// <summary>
	/// The five IViewers3D members are repeated first, in base order, so the added globe members
	/// land in the slots after them.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void RegisterViewer([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void UnregisterViewer([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
	/// <summary>
	/// Caption is marshalled as a BSTR. The viewer comes back as a COM interface pointer wrapped
	/// for managed use.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	new ESRI.ArcGIS.Analyst3D.ISceneViewer FindViewer([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption);
	/// <summary>
	/// Returns every registered viewer as an IArray, not as a managed collection.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	new ESRI.ArcGIS.esriSystem.IArray GetAllViewers();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void RefreshViewers();
	#endregion

	/// <summary>
	/// Colour components are passed as three floats in red, green, blue order.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void SetBackgroundColor([System.Runtime.InteropServices.In] float red, [System.Runtime.InteropServices.In] float green, [System.Runtime.InteropServices.In] float blue);
	/// <summary>
	/// Returns the components in the same order SetBackgroundColor takes them.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetBackgroundColor(out float pRed, out float pGreen, out float pBlue);
	/// <summary>
	/// Takes an ICamera describing the view to draw.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void ReplayFrame([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ICamera Camera);
	/// <summary>
	/// The boolean argument is the only input.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void Clear([System.Runtime.InteropServices.In] bool bRecycleBasicObjects);
	/// <summary>
	/// View coordinates are doubles here, unlike the int coordinates of the Locate family. The hit
	/// point comes back as an IPoint out parameter.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetSurfacePoint([System.Runtime.InteropServices.In] double xView, [System.Runtime.InteropServices.In] double yView, [System.Runtime.InteropServices.In] int internalGlobe, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppIntersec);
	/// <summary>
	/// Argument order is longitude then latitude, the reverse of the camera methods' latitude-first
	/// order. The elevation comes back through an out double.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void GetSurfaceElevation([System.Runtime.InteropServices.In] double longitude, [System.Runtime.InteropServices.In] double latitude, [System.Runtime.InteropServices.In] bool bGetMaxResolution, out double pElevationInMeters);
	/// <summary>
	/// FRestricted marks this as hidden from macro and scripting clients, but it is still callable
	/// from .NET through this declaration.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
	void IdleProcess();
	/// <summary>
	/// Declared as an accessor with two inputs, a BSTR path and a flag, so it stays a method and
	/// not a property.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	double get_CacheUsage([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CachePath, [System.Runtime.InteropServices.In] bool bUpdate);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void RefreshTextureObjects();
	/// <summary>
	/// Takes one double, cullArea. StopPrintingExporting below takes nothing.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void StartPrintingExporting([System.Runtime.InteropServices.In] double cullArea);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void StopPrintingExporting();
	/// <summary>
	/// View coordinates are ints here. Owner and object come back as IUnknown, so callers receive
	/// plain objects and must cast them to the interface they expect.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void Locate([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [System.Runtime.InteropServices.In] int xView, [System.Runtime.InteropServices.In] int yView, [System.Runtime.InteropServices.In] bool bGetTransformed, [System.Runtime.InteropServices.In] bool bGetEmptyGlobe, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppOwner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppObject);
	/// <summary>
	/// Four adjacent booleans follow the coordinates, so passing them in the wrong order still
	/// compiles. All hits come back in a single IHit3DSet.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void LocateMultiple([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [System.Runtime.InteropServices.In] int xView, [System.Runtime.InteropServices.In] int yView, [System.Runtime.InteropServices.In] bool bGetLocation, [System.Runtime.InteropServices.In] bool bGetTransformed, [System.Runtime.InteropServices.In] bool bGetEmptyGlobe, [System.Runtime.InteropServices.In] bool bFeaturesOnly, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Analyst3D.IHit3DSet ppHits);
	/// <summary>
	/// The out hit set comes before the last argument, an In ITrackCancel. The out value is
	/// therefore not the final parameter, so pass arguments positionally with care.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void LocateLayers([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [System.Runtime.InteropServices.In] int xView, [System.Runtime.InteropServices.In] int yView, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumLayer pLayers, [System.Runtime.InteropServices.In] bool bGetLocation, [System.Runtime.InteropServices.In] bool bGetTransformed, [System.Runtime.InteropServices.In] bool bGetEmptyGlobe, [System.Runtime.InteropServices.In] bool bFeaturesOnly, [System.Runtime.InteropServices.In] bool bTopMost, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Analyst3D.IHit3DSet ppHits, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
	/// <summary>
	/// Same viewer and coordinate inputs as Locate, but with no point output and no flags, only
	/// owner and object.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	void LocateFeature([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [System.Runtime.InteropServices.In] int xView, [System.Runtime.InteropServices.In] int yView, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppOwner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppObject);
	/// <summary>
	/// Restricted like IdleProcess. It has no arguments and no return value.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
	void InitializeGraphicsContext();
	/// <summary>
	/// Restricted, and paired by name with ResumeTileFetch below.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
	void SuspendTileFetch();
	/// <summary>
	/// Restricted and argumentless, like SuspendTileFetch.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
	void ResumeTileFetch();
}

/// <summary>
/// Adds no members of its own. It repeats every IViewers3D and IGlobeDisplay member in the same
/// order, and its separate interface ID lets the wrapper request this interface by that ID.
/// </summary>
[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("D05E08D4-24D2-4B48-8FFF-927DA293363F"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
public interface IGlobeDisplay2 : ESRI.ArcGIS.GlobeCore.IGlobeDisplay
{
	#region Methods accessed from IGlobeDisplay
	/// <summary>
	/// The IViewers3D members come first, as in IGlobeDisplay, so each slot lines up with the base
	/// declaration.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void RegisterViewer([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void UnregisterViewer([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	new ESRI.ArcGIS.Analyst3D.ISceneViewer FindViewer([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
	new ESRI.ArcGIS.esriSystem.IArray GetAllViewers();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void RefreshViewers();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void SetBackgroundColor([System.Runtime.InteropServices.In] float red, [System.Runtime.InteropServices.In] float green, [System.Runtime.InteropServices.In] float blue);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void GetBackgroundColor(out float pRed, out float pGreen, out float pBlue);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void ReplayFrame([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ICamera Camera);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void Clear([System.Runtime.InteropServices.In] bool bRecycleBasicObjects);
	/// <summary>
	/// Redeclared with the same double view coordinates and int flag as in IGlobeDisplay.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void GetSurfacePoint([System.Runtime.InteropServices.In] double xView, [System.Runtime.InteropServices.In] double yView, [System.Runtime.InteropServices.In] int internalGlobe, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppIntersec);
	/// <summary>
	/// Still longitude before latitude, the same as the base declaration.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void GetSurfaceElevation([System.Runtime.InteropServices.In] double longitude, [System.Runtime.InteropServices.In] double latitude, [System.Runtime.InteropServices.In] bool bGetMaxResolution, out double pElevationInMeters);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
	new void IdleProcess();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.CompilerServices.SpecialName]
	new double get_CacheUsage([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CachePath, [System.Runtime.InteropServices.In] bool bUpdate);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void RefreshTextureObjects();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void StartPrintingExporting([System.Runtime.InteropServices.In] double cullArea);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void StopPrintingExporting();
	/// <summary>
	/// Matches IGlobeDisplay.Locate exactly, with int coordinates and IUnknown owner and object
	/// outputs.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void Locate([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [System.Runtime.InteropServices.In] int xView, [System.Runtime.InteropServices.In] int yView, [System.Runtime.InteropServices.In] bool bGetTransformed, [System.Runtime.InteropServices.In] bool bGetEmptyGlobe, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppOwner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppObject);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void LocateMultiple([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [System.Runtime.InteropServices.In] int xView, [System.Runtime.InteropServices.In] int yView, [System.Runtime.InteropServices.In] bool bGetLocation, [System.Runtime.InteropServices.In] bool bGetTransformed, [System.Runtime.InteropServices.In] bool bGetEmptyGlobe, [System.Runtime.InteropServices.In] bool bFeaturesOnly, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Analyst3D.IHit3DSet ppHits);
	/// <summary>
	/// As in the base, the out hit set is followed by the In ITrackCancel argument.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void LocateLayers([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [System.Runtime.InteropServices.In] int xView, [System.Runtime.InteropServices.In] int yView, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumLayer pLayers, [System.Runtime.InteropServices.In] bool bGetLocation, [System.Runtime.InteropServices.In] bool bGetTransformed, [System.Runtime.InteropServices.In] bool bGetEmptyGlobe, [System.Runtime.InteropServices.In] bool bFeaturesOnly, [System.Runtime.InteropServices.In] bool bTopMost, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Analyst3D.IHit3DSet ppHits, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	new void LocateFeature([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer, [System.Runtime.InteropServices.In] int xView, [System.Runtime.InteropServices.In] int yView, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppOwner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppObject);
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
	new void InitializeGraphicsContext();
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
	new void SuspendTileFetch();
	/// <summary>
	/// The last redeclared slot, in the same position as in IGlobeDisplay.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
	new void ResumeTileFetch();
	#endregion
}
}
#pragma warning restore 1591
