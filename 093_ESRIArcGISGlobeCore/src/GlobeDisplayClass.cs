/*
 * Declares a managed handle onto a native 3D globe display object. The class is marked ComImport
 * with a fixed Guid, so creating it creates that COM object. Every member is extern with no
 * managed body, so each call is forwarded to the native implementation, which holds all state.
 * Members fall into groups that follow the listed interfaces: viewers, picking, per-layer
 * rendering settings, sky and sun lighting, active-view callbacks, connection points, screen
 * drawing and caches, pan and rotate tracking, statistics and time. No member uses PreserveSig, so
 * a failing HRESULT from the native side is raised as an exception instead of being returned as a
 * code.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// ComSourceInterfaces names the two outgoing event interfaces in one string, separated by null
    /// characters and ending in a double null; that list is what lets the runtime wire .NET event
    /// handlers on the listed _Event interfaces to the native connection points. FCanCreate marks
    /// the class as creatable with new.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.GlobeCore.IGlobeDisplayEvents" + "\0" + "ESRI.ArcGIS.Display.ITimeDisplayEvents, ESRI.ArcGIS.Display, Version=10.9.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86" + "\0\0")]
    [Guid("F6D524F9-EA59-4F6C-A470-757BA186F85B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class GlobeDisplayClass : GlobeDisplay, IGlobeDisplay3, IGlobeDisplayEvents_Event, IGlobeDisplayLayers, IGlobeDisplayLayers2, IGlobeDisplayRendering3,
          IActiveViewEvents, IConnectionPointContainer, IScreenDisplay, IGlobeStatInfo, ITimeDisplay,
          ITimeDisplay2, IGlobeDisplayUtil, ITimeDisplayEvents_Event
    {
        /// <summary>
        /// These five properties are explicit IViewers3D implementations, so they can be read or
        /// set only through a reference typed as IViewers3D, not through the class type. Each
        /// accessor carries InternalCall, which hands the call to the runtime for forwarding to the
        /// native object.
        /// </summary>
        extern IScene IViewers3D.Scene { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern ISceneViewer IViewers3D.ActiveViewer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool IViewers3D.IsNavigating { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool IViewers3D.GestureEnabled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern ISceneViewer IViewers3D.CurrentViewer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Registering and unregistering take only the viewer itself; MarshalAs Interface passes
        /// the caller's COM interface pointer, so the native side sees the same viewer object.
        /// </summary>
        public virtual extern void RegisterViewer([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);
        public virtual extern void UnregisterViewer([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

        /// <summary>
        /// Caption crosses as a COM BSTR. The viewer comes back as an interface pointer, so the
        /// managed result is null whenever the native side returns no pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISceneViewer FindViewer([In][MarshalAs(UnmanagedType.BStr)] string Caption);

        /// <summary>
        /// The array is returned as a COM IArray interface, not a managed array, so it must be
        /// walked with the IArray members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray GetAllViewers();
        public virtual extern void RefreshViewers();

        /// <summary>
        /// The colour is three separate float components in red, green, blue order; the getter
        /// returns the same three through out parameters, so a caller must supply three variables.
        /// </summary>
        public virtual extern void SetBackgroundColor([In] float red, [In] float green, [In] float blue);
        public virtual extern void GetBackgroundColor(out float pRed, out float pGreen, out float pBlue);

        /// <summary>
        /// ReplayFrame takes the camera by interface; Clear takes a single flag with no return
        /// value.
        /// </summary>
        public virtual extern void ReplayFrame([In][MarshalAs(UnmanagedType.Interface)] ICamera Camera);
        public virtual extern void Clear([In] bool bRecycleBasicObjects);
        /// <summary>
        /// View coordinates here are doubles, unlike the int pixel coordinates taken by the Locate
        /// methods below. The hit point comes back only through ppIntersec, which replaces whatever
        /// the caller's variable held.
        /// </summary>
        public virtual extern void GetSurfacePoint([In] double xView, [In] double yView, [In] int internalGlobe, [MarshalAs(UnmanagedType.Interface)] out IPoint ppIntersec);
        /// <summary>
        /// Longitude comes before latitude here, the reverse of SetSunPosition and GetSunPosition,
        /// so swapping arguments between these calls compiles but passes the wrong axis. The
        /// elevation is returned through the out double, not as a return value.
        /// </summary>
        public virtual extern void GetSurfaceElevation([In] double longitude, [In] double latitude, [In] bool bGetMaxResolution, out double pElevationInMeters);
        /// <summary>
        /// FRestricted is a type-library flag that hides the member from macro and scripting
        /// clients; it has no effect on calls from C#.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void IdleProcess();
        /// <summary>
        /// A parameterised property read written as a method, because C# cannot declare named
        /// properties with arguments. CachePath crosses as a BSTR.
        /// </summary>
        public virtual extern double get_CacheUsage([In][MarshalAs(UnmanagedType.BStr)] string CachePath, [In] bool bUpdate);
        public virtual extern void RefreshTextureObjects();

        /// <summary>
        /// Named as a start and stop pair: only the start call takes a value (cullArea), and the
        /// stop call takes none.
        /// </summary>
        public virtual extern void StartPrintingExporting([In] double cullArea);
        public virtual extern void StopPrintingExporting();


        /// <summary>
        /// Coordinates are int pixels in the given viewer. The owner and object come back as
        /// IUnknown typed object, so the caller must cast or query them to the interface it
        /// expects; the two bool flags are passed straight to the native side.
        /// </summary>
        public virtual extern void Locate([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int xView, [In] int yView, [In] bool bGetTransformed, [In] bool bGetEmptyGlobe, [MarshalAs(UnmanagedType.Interface)] out IPoint ppPoint, [MarshalAs(UnmanagedType.IUnknown)] out object ppOwner, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);

        /// <summary>
        /// Unlike Locate, all results come back together in one IHit3DSet; the four flags are
        /// passed through in the order shown.
        /// </summary>
        public virtual extern void LocateMultiple([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int xView, [In] int yView, [In] bool bGetLocation, [In] bool bGetTransformed, [In] bool bGetEmptyGlobe, [In] bool bFeaturesOnly, [MarshalAs(UnmanagedType.Interface)] out IHit3DSet ppHits);

        /// <summary>
        /// The out hit set is not the last parameter: pTrackCancel follows it, so arguments must be
        /// supplied in exactly this order. pLayers arrives as an IEnumLayer interface.
        /// </summary>
        public virtual extern void LocateLayers([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int xView, [In] int yView, [In][MarshalAs(UnmanagedType.Interface)] IEnumLayer pLayers, [In] bool bGetLocation, [In] bool bGetTransformed, [In] bool bGetEmptyGlobe, [In] bool bFeaturesOnly, [In] bool bTopMost, [MarshalAs(UnmanagedType.Interface)] out IHit3DSet ppHits, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        /// <summary>
        /// Returns owner and object as IUnknown typed object, as Locate does, but with no point and
        /// no flags.
        /// </summary>
        public virtual extern void LocateFeature([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int xView, [In] int yView, [MarshalAs(UnmanagedType.IUnknown)] out object ppOwner, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);
        /// <summary>
        /// These three restricted members take no arguments; SuspendTileFetch and ResumeTileFetch
        /// are named as a pair.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void InitializeGraphicsContext();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SuspendTileFetch();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void ResumeTileFetch();
        /// <summary>
        /// Same shape as LocateLayers with searchTolPixels inserted after yView, so every later
        /// argument sits one position further along; positional calls cannot be moved between the
        /// two methods unchanged.
        /// </summary>
        public virtual extern void LocateLayersEx([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int xView, [In] int yView, [In] int searchTolPixels, [In][MarshalAs(UnmanagedType.Interface)] IEnumLayer pLayers, [In] bool bGetLocation, [In] bool bGetTransformed, [In] bool bGetEmptyGlobe, [In] bool bFeaturesOnly, [In] bool bTopMost, [MarshalAs(UnmanagedType.Interface)] out IHit3DSet ppHits, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        /// <summary>
        /// pPt is an [In] interface parameter, not an out: the caller creates the point and passes
        /// it in, and since the method returns nothing, the passed objects are its only channel for
        /// any result.
        /// </summary>
        public virtual extern void QueryLocation([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int X, [In] int Y, [In] esriScenePickMode mode, [In] bool bGetTransformed, [In][MarshalAs(UnmanagedType.Interface)] IPoint pPt);
        /// <summary>
        /// The pick result is split in two: the graphics container comes back as Owner and the
        /// element's position in it as an int.
        /// </summary>
        public virtual extern void PickGraphic([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int xView, [In] int yView, [MarshalAs(UnmanagedType.Interface)] out IGraphicsContainer3D Owner, out int elementIndex);

        /// <summary>
        /// Each layer operation below appears twice. The public method serves calls made through
        /// the class type, and the explicit IGlobeDisplayLayers2 copy is what a reference typed as
        /// that interface binds to. Both are extern, so both reach native code.
        /// </summary>
        public virtual extern void AddLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        extern void IGlobeDisplayLayers2.AddLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        public virtual extern void RemoveLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        extern void IGlobeDisplayLayers2.RemoveLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        public virtual extern void RefreshLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        extern void IGlobeDisplayLayers2.RefreshLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        public virtual extern void RefreshLayerSelection([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        extern void IGlobeDisplayLayers2.RefreshLayerSelection([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

        /// <summary>
        /// Indexed setter with no getter, declared on both layers interfaces. It can be
        /// reached only through a reference typed as one of them.
        /// </summary>
        extern bool IGlobeDisplayLayers.this[[In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer]
        {
            [param: In]
            set;
        }
        extern bool IGlobeDisplayLayers2.this[[In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer]
        {
            [param: In]
            set;
        }

        /// <summary>
        /// A write-only parameterised property written as a method: the layer comes first and A_2
        /// second. The value is a short, while SetFeatureVisibility takes transparency as an int,
        /// and no matching getter is declared in this class.
        /// </summary>
        public virtual extern void set_LayerTransparency([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] short A_2);
        /// <summary>
        /// Lighting, shading, face culling and depth priority follow the same public-plus-explicit
        /// pattern: each takes the layer and one value, and none has a getter here.
        /// </summary>
        public virtual extern void SetLayerLightingOption([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool isIlluminated);
        extern void IGlobeDisplayLayers2.SetLayerLightingOption([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool isIlluminated);
        public virtual extern void SetLayerShadingMode([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool isSmooth);
        extern void IGlobeDisplayLayers2.SetLayerShadingMode([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool isSmooth);
        public virtual extern void SetLayerFaceCulling([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] esri3DFaceCulling cullMode);
        extern void IGlobeDisplayLayers2.SetLayerFaceCulling([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] esri3DFaceCulling cullMode);
        public virtual extern void SetLayerDepthPriority([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int depthPrior);
        extern void IGlobeDisplayLayers2.SetLayerDepthPriority([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int depthPrior);

        /// <summary>
        /// These five restricted per-layer setters are declared only in method form, with no
        /// explicit interface copies and no getters here, so values set through them cannot be read
        /// back through this class.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void set_Scale3DSymbols([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool A_2);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void set_ImageDrawingPriority([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int A_2);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void set_FloatingOrder([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int A_2);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void set_ImageSamplingMode([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] esriGlobeImageSamplingMode A_2);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void set_PerTileVisibility([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool A_2);

        /// <summary>
        /// The layer parameter here is named pGLayer; there is no return value.
        /// </summary>
        public virtual extern void ApplyHeightProperties([In][MarshalAs(UnmanagedType.Interface)] ILayer pGLayer);
        extern void IGlobeDisplayLayers2.ApplyHeightProperties([In][MarshalAs(UnmanagedType.Interface)] ILayer pGLayer);
        /// <summary>
        /// The properties object comes back as an interface pointer, so the result is null whenever
        /// the native side returns none.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGlobeLayerProperties FindGlobeProperties([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGlobeLayerProperties IGlobeDisplayLayers2.FindGlobeProperties([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

        /// <summary>
        /// The extent is delivered only through the out IEnvelope; the method itself returns
        /// nothing.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void CalculateLayerExtent([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [MarshalAs(UnmanagedType.Interface)] out IEnvelope ppExtent);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IGlobeDisplayLayers2.CalculateLayerExtent([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [MarshalAs(UnmanagedType.Interface)] out IEnvelope ppExtent);

        /// <summary>
        /// ConfigureBaseLayer takes the layer through a parameter named pBaseSurface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void ConfigureBaseLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer pBaseSurface);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IGlobeDisplayLayers2.ConfigureBaseLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer pBaseSurface);

        /// <summary>
        /// Read-only on both layers interfaces and reachable only through them. The array
        /// comes back as a COM interface, so the caller receives the native collection itself
        /// rather than a managed copy.
        /// </summary>
        extern IArray IGlobeDisplayLayers.BaseLayers
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern IArray IGlobeDisplayLayers2.BaseLayers
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Per-layer counterpart of RefreshTextureObjects, which takes no arguments.
        /// </summary>
        public virtual extern void RefreshTextureObjectsLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        extern void IGlobeDisplayLayers2.RefreshTextureObjectsLayer([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        /// <summary>
        /// The level of detail is returned as an int; GenerateTiles, CountTiles and
        /// InvalidateExtent also take their level-of-detail bounds as ints.
        /// </summary>
        public virtual extern int GetMaximumLayerLOD([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        extern int IGlobeDisplayLayers2.GetMaximumLayerLOD([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        public virtual extern void GenerateTiles([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int fromLOD, [In] int toLOD);
        extern void IGlobeDisplayLayers2.GenerateTiles([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int fromLOD, [In] int toLOD);
        /// <summary>
        /// A write-only parameterised property: A_2 is a double here.
        /// </summary>
        public virtual extern void set_TextureDownsamplingFactor([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] double A_2);
        /// <summary>
        /// Read-only in method form; no setter is declared for it.
        /// </summary>
        public virtual extern bool get_ParentsAreVisible([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        /// <summary>
        /// TextureCompressionType and TextureDisplayType, below, are both written with
        /// esriTextureFormatType values, so a value meant for one compiles for the other.
        /// </summary>
        public virtual extern void set_TextureCompressionType([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] esriTextureFormatType A_2);
        /// <summary>
        /// The caller passes an envelope, a minLOD and maxLOD pair and two flags, in that order;
        /// nothing is returned.
        /// </summary>
        public virtual extern void InvalidateExtent([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, [In] int minLOD, [In] int maxLOD, [In] bool bRedraw, [In] bool bWaitUntilComplete);

        /// <summary>
        /// The new parent is typed ICompositeLayer, so only an object implementing that interface
        /// can be passed.
        /// </summary>
        public virtual extern void Reparent([In][MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In][MarshalAs(UnmanagedType.Interface)] ICompositeLayer newParent);
        extern void IGlobeDisplayLayers2.Reparent([In][MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In][MarshalAs(UnmanagedType.Interface)] ICompositeLayer newParent);

        /// <summary>
        /// The three vectors go in as translation, scale, rotation, and the getter returns them as
        /// outs in that same order; the feature is picked by an int featureID within the layer.
        /// </summary>
        public virtual extern void SetFeatureTransformation([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int featureID, [In][MarshalAs(UnmanagedType.Interface)] IVector3D pTrans, [In][MarshalAs(UnmanagedType.Interface)] IVector3D pScale, [In][MarshalAs(UnmanagedType.Interface)] IVector3D pRotate);
        public virtual extern void GetFeatureTransformation([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int featureID, [MarshalAs(UnmanagedType.Interface)] out IVector3D ppTrans, [MarshalAs(UnmanagedType.Interface)] out IVector3D ppScale, [MarshalAs(UnmanagedType.Interface)] out IVector3D ppRotate);
        /// <summary>
        /// Visibility and transparency travel together, so setting one means supplying the other as
        /// well; the getter returns both through outs.
        /// </summary>
        public virtual extern void SetFeatureVisibility([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int featureID, [In] bool bVisible, [In] int Transparency);
        public virtual extern void GetFeatureVisibility([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int featureID, out bool pbVisible, out int pTransparency);

        /// <summary>
        /// Write-only per-layer flag in method form.
        /// </summary>
        public virtual extern void set_StrictOnDemandMode([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool A_2);

        /// <summary>
        /// The tile count is returned as an out double, not an int.
        /// </summary>
        public virtual extern void CountTiles([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] int fromLOD, [In] int toLOD, out double pCount);

        public virtual extern void set_TextureDisplayType([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] esriTextureFormatType A_2);
        /// <summary>
        /// Returns an int index for the layer; no setter exists.
        /// </summary>
        public virtual extern int GetInternalGlobeIndex([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

        /// <summary>
        /// The two flags are passed in the order shown: invisible-when-navigating first, then
        /// disable-fetching.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void DisableWhenNavigating([In][MarshalAs(UnmanagedType.Interface)] ILayer pLayer, [In] bool bInvisibleWhenNavigating, [In] bool bDisableFetchingWhenNavigating);

        /// <summary>
        /// Low-altitude background colour, transition distances and sun colour are floats, while
        /// sun position is two doubles taken latitude first. Each setter has a getter returning the
        /// same values through out parameters in the same order.
        /// </summary>
        public virtual extern void SetLowBackgroundColor([In] float Red, [In] float Green, [In] float Blue);
        public virtual extern void GetLowBackgroundColor(out float Red, out float Green, out float Blue);
        public virtual extern void SetBackgroundTransitionDistances([In] float lowAltitude, [In] float highAltitude);
        public virtual extern void GetBackgroundTransitionDistances(out float pLowAltitude, out float pHighAltitude);
        public virtual extern void SetSunPosition([In] double latitude, [In] double longitude);
        public virtual extern void GetSunPosition(out double pLatitude, out double pLongitude);
        public virtual extern void SetSunColor([In] float sunRed, [In] float sunGreen, [In] float sunBlue);
        public virtual extern void GetSunColor(out float pSunRed, out float pSunGreen, out float pSunBlue);

        /// <summary>
        /// These members match the IActiveViewEvents callbacks the class lists, so they can be
        /// called directly on it. Item arguments are object marshalled as UnmanagedType.Struct,
        /// which crosses as a COM VARIANT.
        /// </summary>
        public virtual extern void ContentsChanged();
        public virtual extern void ContentsCleared();
        public virtual extern void ItemAdded([In][MarshalAs(UnmanagedType.Struct)] object Item);
        public virtual extern void ItemDeleted([In][MarshalAs(UnmanagedType.Struct)] object Item);
        public virtual extern void ItemReordered([In][MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);
        public virtual extern void SelectionChanged();
        public virtual extern void ViewRefreshed([In][MarshalAs(UnmanagedType.Interface)] IActiveView View, [In] esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.Struct)] object Data, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);
        public virtual extern void AfterDraw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] esriViewDrawPhase phase);
        /// <summary>
        /// The phase here is esriSystem.esriDrawPhase, written with its full name, while AfterDraw
        /// and ViewRefreshed take esriViewDrawPhase.
        /// </summary>
        public virtual extern void AfterItemDraw([In] short Index, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);
        public virtual extern void FocusMapChanged();
        public virtual extern void SpatialReferenceChanged();
        /// <summary>
        /// Standard COM connection-point container. riid is passed by ref because the interface
        /// expects a pointer to the IID, and the matching connection point comes back through ppCP.
        /// </summary>
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        /// <summary>
        /// From here the class exposes the screen display members. ClipEnvelope and ClipEnvelopes
        /// are read-only, while ClipGeometry, Filter and SuppressEvents can also be set.
        /// </summary>
        public virtual extern IDisplayTransformation DisplayTransformation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern IEnvelope ClipEnvelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern ESRI.ArcGIS.esriSystem.ISet ClipEnvelopes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern IGeometry ClipGeometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool SuppressEvents { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern IDisplayFilter Filter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Window, device-context and palette handles are carried as 32-bit ints under the
        /// OLE_HANDLE alias rather than as IntPtr.
        /// </summary>
        public virtual extern int hPalette { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// StartDrawing takes a device-context handle and a short cache id; FinishDrawing takes
        /// nothing.
        /// </summary>
        public virtual extern void StartDrawing([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] short cacheID);
        public virtual extern int hDC { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        public virtual extern void FinishDrawing();
        public virtual extern void Progress([In] int vertexCount);
        /// <summary>
        /// Except for DrawRectangle, the drawing methods take a plain IGeometry, so any geometry
        /// type compiles at these call sites; which shapes are accepted is decided by the native
        /// side.
        /// </summary>
        public virtual extern void DrawPoint([In][MarshalAs(UnmanagedType.Interface)] IGeometry Point);
        public virtual extern void DrawMultipoint([In][MarshalAs(UnmanagedType.Interface)] IGeometry multipoint);
        public virtual extern void DrawRectangle([In][MarshalAs(UnmanagedType.Interface)] IEnvelope rectangle);
        public virtual extern void DrawPolyline([In][MarshalAs(UnmanagedType.Interface)] IGeometry polyline);
        public virtual extern void DrawPolygon([In][MarshalAs(UnmanagedType.Interface)] IGeometry polygon);
        public virtual extern void DrawText([In][MarshalAs(UnmanagedType.Interface)] IGeometry shape, [In][MarshalAs(UnmanagedType.BStr)] string Text);
        public virtual extern void SetSymbol([In][MarshalAs(UnmanagedType.Interface)] ISymbol sym);
        public virtual extern IIlluminationProps IlluminationProps { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern int hWnd { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern int WindowDC { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// AddCache returns a short, and every cache member below identifies a cache by a short
        /// (cacheID, index or cacheIndex).
        /// </summary>
        public virtual extern short AddCache();
        public virtual extern void RemoveCache([In] short cacheID);
        public virtual extern short CacheCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        public virtual extern void RemoveAllCaches();
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int get_CacheMemDC([In] short index);
        public virtual extern short ActiveCache { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool IsFirstCacheTransparent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// StartRecording and StopRecording are named as a pair; neither takes arguments or returns
        /// a value.
        /// </summary>
        public virtual extern void StartRecording();
        public virtual extern void StopRecording();
        public virtual extern bool UseScrollbars { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Both scrollbar windows are passed as int handles in horizontal, vertical order.
        /// </summary>
        public virtual extern void SetScrollbarHandles([In][ComAliasName("esriSystem.OLE_HANDLE")] int hWndHorzScrollbar, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hWndVertScrollbar);
        public virtual extern bool ScaleContents { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool SuppressResize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool IsFramed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern ITrackCancel CancelTracker { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern void Invalidate([In][MarshalAs(UnmanagedType.Interface)] IEnvelope rect, [In] bool erase, [In] short cacheIndex);
        public virtual extern bool IsCacheDirty([In] short cacheIndex);
        /// <summary>
        /// The two rectangles are tagRECT structs passed by ref with [In], so they travel by
        /// reference and are marked as input.
        /// </summary>
        public virtual extern void DrawCache([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] short index, [In] ref tagRECT deviceRect, [In] ref tagRECT cacheRect);

        /// <summary>
        /// DoScroll shifts by int deltas and can skip the screen update through its flag.
        /// </summary>
        public virtual extern void DoScroll([In] int xDelta, [In] int yDelta, [In] bool updateScreen);
        /// <summary>
        /// Panning is exposed as a start, move and stop sequence driven by IPoint mouse locations;
        /// only PanStop returns a result, an envelope.
        /// </summary>
        public virtual extern void TrackPan();
        public virtual extern void PanStart([In][MarshalAs(UnmanagedType.Interface)] IPoint mouseLocation);
        public virtual extern void PanMoveTo([In][MarshalAs(UnmanagedType.Interface)] IPoint mouseLocation);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope PanStop();
        /// <summary>
        /// Rotation mirrors panning: RotateStart takes both the mouse point and a centre point,
        /// RotateMoveTo takes the next point, and RotateStop returns a double.
        /// </summary>
        public virtual extern void TrackRotate();
        public virtual extern void RotateStart([In][MarshalAs(UnmanagedType.Interface)] IPoint mousePt, [In][MarshalAs(UnmanagedType.Interface)] IPoint centerPt);
        public virtual extern void RotateMoveTo([In][MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
        public virtual extern void RotateTimer();
        public virtual extern double RotateStop();
        public virtual extern void UpdateWindow();

        /// <summary>
        /// Each statistic is named by an esriGlobeStat value: StopAccumulating returns a double for
        /// the value it is given, and SetNumFramesInAvg sets an int frame count for one value.
        /// </summary>
        public virtual extern void StartAccumulating([In] esriGlobeStat property);
        public virtual extern double StopAccumulating([In] esriGlobeStat property);
        public virtual extern void SetNumFramesInAvg([In] esriGlobeStat property, [In] int num);

        /// <summary>
        /// ITimeDisplay time members appear as get_ and set_ method pairs here, while ITimeDisplay2
        /// sees the same names as explicit properties below, reachable only through an
        /// ITimeDisplay2 reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITimeValue get_TimeValue();
        public virtual extern void set_TimeValue([In][MarshalAs(UnmanagedType.Interface)] ITimeValue timeExtent);

        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITimeReference get_TimeReference();
        public virtual extern void set_TimeReference([In][MarshalAs(UnmanagedType.Interface)] ITimeReference TimeReference);
        /// <summary>
        /// Explicit ITimeDisplay2 property with both accessors; the setter's value crosses as a COM
        /// interface pointer.
        /// </summary>
        extern ITimeValue ITimeDisplay2.TimeValue
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern ITimeReference ITimeDisplay2.TimeReference
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// TimeRelation is written in method form only, and the class declares no property for it.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.esriTimeRelation get_TimeRelation();
        public virtual extern void set_TimeRelation([In] ESRI.ArcGIS.esriSystem.esriTimeRelation relation);

        /// <summary>
        /// The argument crosses as a BSTR through a parameter named CachePath, and the layers come
        /// back as an IEnumLayer interface to be walked with its own members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumLayer CreateLayerFromGmxXML([In][MarshalAs(UnmanagedType.BStr)] string CachePath);
    }
}
