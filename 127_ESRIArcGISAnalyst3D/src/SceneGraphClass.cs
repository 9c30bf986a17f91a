/*
 * Wraps a COM scene-graph object so .NET code can call it: every member is an extern with no
 * managed body, and the runtime forwards each call to the matching interface slot of the
 * underlying COM instance. One object fills several roles. It takes active-view and renderer
 * notifications, records scene content per owner object, keeps a set of registered 3D viewers,
 * acts as a cached screen display that can draw, pan and rotate, and holds a current time value.
 * Members reached only through an interface cast are explicit implementations, while the public
 * virtual ones can be called on the class itself. Several calls come in pairs, such as
 * StartDrawing and FinishDrawing or PanStart, PanMoveTo and PanStop. No declaration here checks
 * their order; each call goes straight to the object, and the object's own state links the pair.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	/// <summary>
	/// ComImport with this Guid makes `new SceneGraphClass()` create the COM object registered
	/// under that class id rather than a managed instance. ClassInterfaceType.None means no class
	/// interface is generated, so late-bound clients see only the listed interfaces. The
	/// ComSourceInterfaces string is a null-separated list of event interfaces, ended by a double
	/// null, which the runtime uses to wire .NET event handlers to the object's connection points.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("477FF406-C469-11D2-B1DA-00C04FA33D14")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("ESRI.ArcGIS.Analyst3D.ISceneGraphEventsDisp\0ESRI.ArcGIS.Analyst3D.ISceneGraphEvents\0ESRI.ArcGIS.Display.ITimeDisplayEvents, ESRI.ArcGIS.Display, Version=10.9.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0ESRI.ArcGIS.Analyst3D.ISceneGraphLayerEvents\0ESRI.ArcGIS.Analyst3D.ISceneGraphLayerEventsDisp\0\0")]
	[ComImport]
	public class SceneGraphClass : SceneGraph, ESRI.ArcGIS.Carto.IActiveViewEvents, ISceneGraphEventsDisp_Event, ISceneRendererEvents, ISceneGraph, IViewers3D, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.Display.IScreenDisplay, ESRI.ArcGIS.Display.IScreenDisplay2, ESRI.ArcGIS.Display.IDisplay3D, ESRI.ArcGIS.Display.ITimeDisplay, ESRI.ArcGIS.Display.ITimeDisplay2, ISceneGraphEvents_Event, ESRI.ArcGIS.Display.ITimeDisplayEvents_Event, ISceneGraphLayerEvents_Event, ISceneGraphLayerEventsDisp_Event
	{
		/// <summary>
		/// Read-only indexed property keyed by a short, reachable only through an IScreenDisplay2
		/// reference because it is an explicit implementation. Its getter is a runtime call to the
		/// object, and it returns a raw int rather than a wrapped object.
		/// </summary>
		extern int ESRI.ArcGIS.Display.IScreenDisplay2.this[[In] short index] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The DispId is the dispatch id used when this property is called late-bound through
		/// IDispatch; early-bound calls through IDisplay3D use the vtable instead. The same value
		/// can be set or read on the class through set_ScreenPickTolerance and
		/// get_ScreenPickTolerance further down.
		/// </summary>
		[DispId(1610678272)]
		extern int ESRI.ArcGIS.Display.IDisplay3D.ScreenPickTolerance { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// Float scale factor on the IDisplay3D interface, with its own DispId for late-bound
		/// access; get_SymbolScale and set_SymbolScale expose the same accessors directly on the
		/// class.
		/// </summary>
		[DispId(1610678274)]
		extern float ESRI.ArcGIS.Display.IDisplay3D.SymbolScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }

		/// <summary>
		/// Explicit IScreenDisplay property syntax for the active cache index; cache ids are shorts
		/// throughout this class, as AddCache returns, so values outside the short range cannot be
		/// passed at all.
		/// </summary>
		extern short ESRI.ArcGIS.Display.IScreenDisplay.ActiveCache { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// Only a getter is declared, so the number of caches changes only through AddCache,
		/// RemoveCache and RemoveAllCaches.
		/// </summary>
		extern short ESRI.ArcGIS.Display.IScreenDisplay.CacheCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Marshalled as a COM interface pointer in both directions; assigning null passes a null
		/// pointer, and reading back null gives a null reference in .NET.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ITrackCancel ESRI.ArcGIS.Display.IScreenDisplay.CancelTracker { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Display.IScreenDisplay.ClipEnvelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.esriSystem.ISet ESRI.ArcGIS.Display.IScreenDisplay.ClipEnvelopes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Unlike ClipEnvelope and ClipEnvelopes above, which are read-only, the clip geometry can
		/// be assigned through this property.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Display.IScreenDisplay.ClipGeometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// Interface property for the display transformation; the same accessors also appear as the
		/// public get_DisplayTransformation and set_DisplayTransformation methods lower in the
		/// class.
		/// </summary>
		extern ESRI.ArcGIS.Display.IDisplayTransformation ESRI.ArcGIS.Display.IScreenDisplay.DisplayTransformation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		extern ESRI.ArcGIS.Display.IDisplayFilter ESRI.ArcGIS.Display.IScreenDisplay.Filter { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		extern ESRI.ArcGIS.Display.IIlluminationProps ESRI.ArcGIS.Display.IScreenDisplay.IlluminationProps { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] set; }
		extern bool ESRI.ArcGIS.Display.IScreenDisplay.IsFirstCacheTransparent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool ESRI.ArcGIS.Display.IScreenDisplay.IsFramed { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool ESRI.ArcGIS.Display.IScreenDisplay.ScaleContents { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// Boolean flag kept by the object; the public get_SuppressEvents and set_SuppressEvents
		/// methods read and write the same setting from a class reference.
		/// </summary>
		extern bool ESRI.ArcGIS.Display.IScreenDisplay.SuppressEvents { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool ESRI.ArcGIS.Display.IScreenDisplay.SuppressResize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool ESRI.ArcGIS.Display.IScreenDisplay.UseScrollbars { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// ComAliasName only records the type-library type OLE_HANDLE; in .NET the device context
		/// handle travels as a plain 32-bit int with no conversion.
		/// </summary>
		[System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		extern int ESRI.ArcGIS.Display.IScreenDisplay.WindowDC { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
		[System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		extern int ESRI.ArcGIS.Display.IScreenDisplay.hDC { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; }
		/// <summary>
		/// Palette handle as a 32-bit int, readable and writable, in contrast to WindowDC and hDC,
		/// which have only getters.
		/// </summary>
		[System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		extern int ESRI.ArcGIS.Display.IScreenDisplay.hPalette { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE"), System.Runtime.InteropServices.In] set; }
		/// <summary>
		/// Window handle property; a window handle passed here travels as an int, so an IntPtr from
		/// Windows Forms must be converted to int before it is assigned.
		/// </summary>
		[System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		extern int ESRI.ArcGIS.Display.IScreenDisplay.hWnd { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE"), System.Runtime.InteropServices.In] set; }

		/// <summary>
		/// The parameterless members from here through SpatialReferenceChanged match the view
		/// notification interface the class implements; calling one hands that notification to the
		/// object directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ContentsCleared();

		/// <summary>
		/// The item arrives as UnmanagedType.Struct, which marshals any object as a COM VARIANT; a
		/// null item becomes an empty VARIANT rather than a null pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemAdded([In][MarshalAs(UnmanagedType.Struct)] object Item);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemDeleted([In][MarshalAs(UnmanagedType.Struct)] object Item);

		/// <summary>
		/// Same VARIANT marshalling as ItemAdded, plus the target position as a 32-bit int; no
		/// range check happens on the managed side, so a bad index reaches the object unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ItemReordered([In][MarshalAs(UnmanagedType.Struct)] object Item, [In]int toIndex);

		/// <summary>
		/// Parameterless overload from the view-events interface; the overload taking an
		/// ISceneRenderer further down belongs to the renderer events, and C# picks between them by
		/// the argument list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged();

		/// <summary>
		/// Four inputs: the view, a Carto draw-phase enum, an arbitrary VARIANT payload and an
		/// envelope; both interface arguments may be null, which passes null pointers through.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ViewRefreshed([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView View, [In]ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In][MarshalAs(UnmanagedType.Struct)] object Data, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterDraw([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In]ESRI.ArcGIS.Carto.esriViewDrawPhase phase);

		/// <summary>
		/// The phase here is ESRI.ArcGIS.esriSystem.esriDrawPhase, a different enum from the Carto
		/// esriViewDrawPhase used by AfterDraw, so a value of one type will not compile in the
		/// other's place without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AfterItemDraw([In]short Index, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FocusMapChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SpatialReferenceChanged();

		/// <summary>
		/// Renderer-events overload of SelectionChanged; it names the renderer that raised the
		/// change, which the parameterless view overload cannot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged([In][MarshalAs(UnmanagedType.Interface)] ISceneRenderer pSource);

		/// <summary>
		/// Takes the renderer named pRecorder as a COM interface; AddSimpleActor below takes the
		/// same recorder plus a geodataset, so both add content through a caller-supplied renderer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSimpleGraphics([In][MarshalAs(UnmanagedType.Interface)] ISceneRenderer pRecorder);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddSimpleActor([In][MarshalAs(UnmanagedType.Interface)] ISceneRenderer pRecorder, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeoDataset pGeoDataset);

		/// <summary>
		/// BeginCompositeActor takes a composite layer while EndCompositeActor takes nothing, so
		/// the end call can only close whatever composite the object currently has open; nested
		/// begin and end calls must be balanced by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginCompositeActor([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ICompositeLayer pGroupLayer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndCompositeActor();

		/// <summary>
		/// The owner is marshalled as IUnknown, so any COM object or COM-visible .NET object can be
		/// passed; the flag asks the object to update its extent as part of the removal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In]bool bUpdateExtent);

		/// <summary>
		/// Scene-graph overload keyed by an owner object and two flags; the screen-display
		/// Invalidate lower down takes an envelope, an erase flag and a cache index instead, and C#
		/// chooses by parameter types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Invalidate([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In]bool bInvalidateGeography, [In]bool bInvalidateSelection);

		/// <summary>
		/// Start of the SetOwner family. Each call names its owner as IUnknown, and COM identity
		/// rules give one object the same IUnknown pointer whatever interface the caller holds, so
		/// settings for one layer agree across calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOwnerVisibility([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In]bool visible);

		/// <summary>
		/// Two independent flags, one for navigating and one for still views, so an owner can be
		/// shown in one state and hidden in the other, for example visible when still but hidden
		/// while navigating.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOwnerNavigationVisibility([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In]bool visibleWhenNavigating, [In]bool visibleWhenStill);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOwnerLightingOption([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In]bool lighting);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOwnerShadingMode([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In]bool bIsSmooth);

		/// <summary>
		/// Depth priority is a short, so it is limited to -32768 through 32767 at the call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOwnerDepthPriority([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In]short depthPriority);

		/// <summary>
		/// Per-owner time threshold as a double; the value is passed through unchanged, with no
		/// range checked on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOwnerTimeThreshold([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In]double timeThreshold);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOwnerImmediateMode([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In]bool bIsLayerImmediate);

		/// <summary>
		/// Takes an esri3DFaceCulling enum value, so only values of that enum type can be passed
		/// without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOwnerFaceCulling([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In]esri3DFaceCulling cullingMode);

		/// <summary>
		/// Sets only a transparent-or-not state per owner; the amount of transparency is read back
		/// separately through GetOwnerTransparency as a percent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOwnerTransparencyState([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In]bool bIsTransparent);

		/// <summary>
		/// Returns the transparency percent through an out int instead of a return value, so the
		/// caller must supply a variable, for example `int pct; GetOwnerTransparency(layer, out
		/// pct);`.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetOwnerTransparency([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, out int pTranspPercent);

		/// <summary>
		/// A COM property with a parameter, which C# cannot declare as a property, so it appears as
		/// a get_ method marked SpecialName; the extent is for one owner, optionally restricted to
		/// its selection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_OwnerExtent([In][MarshalAs(UnmanagedType.IUnknown)] object pOwner, [In]bool bSelectionOnly);

		/// <summary>
		/// Public registration entry; IViewers3D.RegisterViewer below is a separate explicit
		/// declaration, so a call through an IViewers3D reference goes to that interface's slot
		/// instead of this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RegisterViewer([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnregisterViewer([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		/// <summary>
		/// The caption is marshalled as a BSTR; a null string passes a null BSTR, and a viewer that
		/// is not found comes back as whatever pointer the object returns, possibly null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISceneViewer FindViewer([In][MarshalAs(UnmanagedType.BStr)] string Caption);

		/// <summary>
		/// Returns all registered viewers in one esriSystem IArray rather than a .NET collection,
		/// so callers index it through that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray GetAllViewers();

		/// <summary>
		/// Takes a camera and asks the object to replay a frame with it; IViewers3D declares its
		/// own ReplayFrame slot below with the same signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplayFrame([In][MarshalAs(UnmanagedType.Interface)] ICamera Camera);

		/// <summary>
		/// FRestricted marks this function as restricted in the type library, which hides it from
		/// tools and scripting clients that honour the flag; .NET callers can still call it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void SetupProjection([In][MarshalAs(UnmanagedType.Interface)] ICamera pCamera);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshViewers();

		/// <summary>
		/// Also restricted in the type library; the single flag turns refreshing on or off, and
		/// nothing here restores the previous state automatically.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void EnableRefresh([In]bool bEnable);

		/// <summary>
		/// Colour as three separate floats; the screen-display BackgroundRGB further down takes a
		/// single packed OLE_COLOR int instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBackgroundColor([In]float red, [In]float green, [In]float blue);

		/// <summary>
		/// Returns the three components through out floats, so all three variables must be supplied
		/// even when only one is needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetBackgroundColor(out float pRed, out float pGreen, out float pBlue);

		/// <summary>
		/// The screen point arrives as x and y ints and the results come back through three out
		/// values: a point, the owning object and the picked object, the last two as IUnknown-based
		/// objects that the caller casts as needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Locate([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In]int x, [In]int y, [In]esriScenePickMode mode, [In]bool bGetTransformed, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppPt, [MarshalAs(UnmanagedType.IUnknown)] out object ppOwner, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);

		/// <summary>
		/// Same inputs as Locate, but every hit comes back in one IHit3DSet instead of a single
		/// point, owner and object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LocateMultiple([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In]int x, [In]int y, [In]esriScenePickMode mode, [In]bool bGetTransformed, [MarshalAs(UnmanagedType.Interface)] out IHit3DSet ppHits);

		/// <summary>
		/// The flag chooses whether a basic graph is kept when the rest of the recorded content is
		/// cleared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear([In]bool bKeepBasicGraph);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LockViewers([In]bool @lock);

		/// <summary>
		/// Two timings come back through out doubles in one call: the last frame's duration and a
		/// mean frame rate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDrawingTimeInfo(out double pLastFrameDuration, out double pMeanFrameRate);

		/// <summary>
		/// One call fills both outputs, a symbol array and a long-integer array of display list
		/// ids, for the given owner.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetOwnerSymbols([In][MarshalAs(UnmanagedType.IUnknown)] object pOwner, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray ppSymbols, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray ppDisplayListIDs);

		/// <summary>
		/// Takes a symbol plus an int list id, two bools, a transparency percent as an int and an
		/// optimise flag; every value passes through unchecked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RecordSymbol([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol pSymbol, [In]int glList, [In]bool bIsExtruded, [In]bool bLighting, [In]int layerTransparencyPercent, [In]bool bOptimizeState);

		/// <summary>
		/// Explicit IViewers3D property, so it is visible only through an IViewers3D reference; the
		/// setter marshals the scene as an interface pointer, and null passes a null pointer.
		/// </summary>
		extern IScene IViewers3D.Scene
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IViewers3D.RegisterViewer([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IViewers3D.UnregisterViewer([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISceneViewer IViewers3D.FindViewer([In][MarshalAs(UnmanagedType.BStr)] string Caption);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IArray IViewers3D.GetAllViewers();

		/// <summary>
		/// Read and write access to the active viewer, again only through IViewers3D; the viewer is
		/// marshalled as a COM interface pointer.
		/// </summary>
		extern ISceneViewer IViewers3D.ActiveViewer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IViewers3D.RefreshViewers();

		/// <summary>
		/// Boolean navigation state on IViewers3D with both a getter and a setter, so callers can
		/// switch it as well as read it.
		/// </summary>
		extern bool IViewers3D.IsNavigating
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IViewers3D.GestureEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IViewers3D.SetBackgroundColor([In]float red, [In]float green, [In]float blue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IViewers3D.GetBackgroundColor(out float pRed, out float pGreen, out float pBlue);

		/// <summary>
		/// Both accessors are marked restricted in the type library; the attribute order differs
		/// between getter and setter, which does not change how either is called.
		/// </summary>
		extern ISceneViewer IViewers3D.CurrentViewer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IViewers3D.ReplayFrame([In][MarshalAs(UnmanagedType.Interface)] ICamera Camera);

		/// <summary>
		/// Returns void, so only a failure HRESULT appears, as a COMException; a success code that
		/// is not S_OK cannot be seen by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In]ref Guid riid);

		/// <summary>
		/// Gives an enumerator over the object's connection points; the ComSourceInterfaces list on
		/// the class names the event interfaces .NET subscriptions go through.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// The interface id is passed by reference but marked [In], so it is read by the object and
		/// not expected back; the point found arrives through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In]ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

		/// <summary>
		/// Public accessor method for the display transformation, marked SpecialName so it is
		/// treated as a property accessor by name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.Display.IDisplayTransformation get_DisplayTransformation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_DisplayTransformation([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayTransformation DisplayTransformation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_ClipEnvelope();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.esriSystem.ISet get_ClipEnvelopes();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_ClipGeometry();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_ClipGeometry([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);

		/// <summary>
		/// Public getter for SuppressEvents, paired with set_SuppressEvents just below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_SuppressEvents();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_SuppressEvents([In]bool SuppressEvents);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.Display.IDisplayFilter get_Filter();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Filter([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayFilter Filter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		[SpecialName]
		public virtual extern int get_hPalette();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_hPalette([In][ComAliasName("esriSystem.OLE_HANDLE")] int hPalette);

		/// <summary>
		/// Takes a device context handle as an int and a short cache id; FinishDrawing has no
		/// arguments, so it closes whatever drawing session this call opened.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartDrawing([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In]short cacheID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		[SpecialName]
		public virtual extern int get_hDC();

		/// <summary>
		/// No parameters; it ends the drawing session started by StartDrawing on the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FinishDrawing();

		/// <summary>
		/// Reports progress as an int vertex count; the value passes straight to the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Progress([In]int vertexCount);

		/// <summary>
		/// The Draw methods take only geometry and no symbol, so their appearance comes from state
		/// held by the object, which SetSymbol is the member here to set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawPoint([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawMultipoint([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry multipoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawRectangle([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rectangle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawPolyline([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polyline);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawPolygon([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polygon);

		/// <summary>
		/// Draws the BSTR text along the given shape; a null string is passed as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawText([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry shape, [In][MarshalAs(UnmanagedType.BStr)] string Text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSymbol([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol sym);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.Display.IIlluminationProps get_IlluminationProps();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_IlluminationProps([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IIlluminationProps IlluminationProps);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_hWnd([In][ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		[SpecialName]
		public virtual extern int get_hWnd();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		[SpecialName]
		public virtual extern int get_WindowDC();

		/// <summary>
		/// Returns the new cache id as a short; that id is the value later passed to RemoveCache,
		/// set_ActiveCache, Invalidate, IsCacheDirty and Validate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern short AddCache();

		/// <summary>
		/// Removes one cache by the id AddCache returned; RemoveAllCaches below removes every cache
		/// in a single call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveCache([In]short cacheID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern short get_CacheCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllCaches();

		/// <summary>
		/// Another parameterized property shown as a get_ method; the short index picks the cache
		/// and the memory device context comes back as an int handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		[SpecialName]
		public virtual extern int get_CacheMemDC([In]short index);

		/// <summary>
		/// Makes the given cache index the active one; the explicit IScreenDisplay ActiveCache
		/// property above reads and writes the same value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_ActiveCache([In]short index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern short get_ActiveCache();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_IsFirstCacheTransparent([In]bool flag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_IsFirstCacheTransparent();

		/// <summary>
		/// Starts recording on the object; StopRecording takes no arguments, so the two are used as
		/// a pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_UseScrollbars([In]bool flag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_UseScrollbars();

		/// <summary>
		/// Both scrollbar window handles are passed as 32-bit ints in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetScrollbarHandles([In][ComAliasName("esriSystem.OLE_HANDLE")] int hWndHorzScrollbar, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hWndVertScrollbar);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_ScaleContents([In]bool flag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_ScaleContents();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_SuppressResize([In]bool SuppressResize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_SuppressResize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_IsFramed();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_IsFramed([In]bool flag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.esriSystem.ITrackCancel get_CancelTracker();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_CancelTracker([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

		/// <summary>
		/// Screen-display overload: an envelope, a bool that asks for erasing and a short cache
		/// index; the scene-graph overload above takes an owner object instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Invalidate([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rect, [In]bool erase, [In]short cacheIndex);

		/// <summary>
		/// Asks whether one cache is dirty and returns the answer as a .NET bool from the COM
		/// boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsCacheDirty([In]short cacheIndex);

		/// <summary>
		/// Both rectangles are tagRECT structs passed by reference and marked [In], so the object
		/// reads them, and the caller needs variables rather than literals to pass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawCache([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In]short index, [In]ref ESRI.ArcGIS.esriSystem.tagRECT deviceRect, [In]ref ESRI.ArcGIS.esriSystem.tagRECT cacheRect);

		/// <summary>
		/// Scrolls by x and y deltas given as ints; updateScreen chooses whether the screen is
		/// refreshed as part of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DoScroll([In]int xDelta, [In]int yDelta, [In]bool updateScreen);

		/// <summary>
		/// TrackPan and TrackRotate take no arguments; PanStart, PanMoveTo and PanStop below split
		/// the same kind of interaction into steps that take the mouse position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TrackPan();

		/// <summary>
		/// Begins a stepwise pan at the mouse location; PanMoveTo updates it and PanStop ends it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PanStart([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PanMoveTo([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);

		/// <summary>
		/// Ends the pan and returns an envelope; if the object returns a null pointer the caller
		/// gets a null reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope PanStop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TrackRotate();

		/// <summary>
		/// Begins a stepwise rotation with both the mouse point and a centre point; RotateMoveTo
		/// follows it with new points.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotateStart([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mousePt, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotateMoveTo([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

		/// <summary>
		/// Takes no arguments; it is part of the rotation group between RotateStart and RotateStop.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RotateTimer();

		/// <summary>
		/// Ends the rotation and returns a double from the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double RotateStop();

		/// <summary>
		/// Asks the object to update its window; it takes no arguments and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateWindow();

		/// <summary>
		/// From here to UpdateWindow the IScreenDisplay2 members are declared again as explicit
		/// implementations, so calls made through an IScreenDisplay2 reference use that interface's
		/// own slots instead of the public methods above.
		/// </summary>
		extern ESRI.ArcGIS.Display.IDisplayTransformation ESRI.ArcGIS.Display.IScreenDisplay2.DisplayTransformation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Display.IScreenDisplay2.ClipEnvelope
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.esriSystem.ISet ESRI.ArcGIS.Display.IScreenDisplay2.ClipEnvelopes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Display.IScreenDisplay2.ClipGeometry
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool ESRI.ArcGIS.Display.IScreenDisplay2.SuppressEvents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ESRI.ArcGIS.Display.IDisplayFilter ESRI.ArcGIS.Display.IScreenDisplay2.Filter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[ComAliasName("esriSystem.OLE_HANDLE")]
		extern int ESRI.ArcGIS.Display.IScreenDisplay2.hPalette
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("esriSystem.OLE_HANDLE")]
			set;
		}

		/// <summary>
		/// IScreenDisplay2 form of StartDrawing with the same handle and cache id arguments as the
		/// public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.StartDrawing([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In]short cacheID);

		[ComAliasName("esriSystem.OLE_HANDLE")]
		extern int ESRI.ArcGIS.Display.IScreenDisplay2.hDC
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.FinishDrawing();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.Progress([In]int vertexCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.DrawPoint([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.DrawMultipoint([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry multipoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.DrawRectangle([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rectangle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.DrawPolyline([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polyline);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.DrawPolygon([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polygon);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.DrawText([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry shape, [In][MarshalAs(UnmanagedType.BStr)] string Text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.SetSymbol([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol sym);

		extern ESRI.ArcGIS.Display.IIlluminationProps ESRI.ArcGIS.Display.IScreenDisplay2.IlluminationProps
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[ComAliasName("esriSystem.OLE_HANDLE")]
		extern int ESRI.ArcGIS.Display.IScreenDisplay2.hWnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("esriSystem.OLE_HANDLE")]
			set;
		}

		[ComAliasName("esriSystem.OLE_HANDLE")]
		extern int ESRI.ArcGIS.Display.IScreenDisplay2.WindowDC
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("esriSystem.OLE_HANDLE")]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern short ESRI.ArcGIS.Display.IScreenDisplay2.AddCache();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.RemoveCache([In]short cacheID);

		extern short ESRI.ArcGIS.Display.IScreenDisplay2.CacheCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.RemoveAllCaches();

		/// <summary>
		/// Explicit IScreenDisplay2 form of the parameterized cache device context accessor; it
		/// also takes a short index and returns an int handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		[SpecialName]
		extern int ESRI.ArcGIS.Display.IScreenDisplay2.get_CacheMemDC([In]short index);

		extern short ESRI.ArcGIS.Display.IScreenDisplay2.ActiveCache
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ESRI.ArcGIS.Display.IScreenDisplay2.IsFirstCacheTransparent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.StartRecording();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.StopRecording();

		extern bool ESRI.ArcGIS.Display.IScreenDisplay2.UseScrollbars
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.SetScrollbarHandles([In][ComAliasName("esriSystem.OLE_HANDLE")] int hWndHorzScrollbar, [In][ComAliasName("esriSystem.OLE_HANDLE")] int hWndVertScrollbar);

		extern bool ESRI.ArcGIS.Display.IScreenDisplay2.ScaleContents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ESRI.ArcGIS.Display.IScreenDisplay2.SuppressResize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ESRI.ArcGIS.Display.IScreenDisplay2.IsFramed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.ITrackCancel ESRI.ArcGIS.Display.IScreenDisplay2.CancelTracker
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// IScreenDisplay2 form of the screen Invalidate, reached only through a cast to that
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.Invalidate([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rect, [In]bool erase, [In]short cacheIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool ESRI.ArcGIS.Display.IScreenDisplay2.IsCacheDirty([In]short cacheIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.DrawCache([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In]short index, [In]ref ESRI.ArcGIS.esriSystem.tagRECT deviceRect, [In]ref ESRI.ArcGIS.esriSystem.tagRECT cacheRect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.DoScroll([In]int xDelta, [In]int yDelta, [In]bool updateScreen);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.TrackPan();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.PanStart([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.PanMoveTo([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mouseLocation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Display.IScreenDisplay2.PanStop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.TrackRotate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.RotateStart([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint mousePt, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint centerPt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.RotateMoveTo([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.RotateTimer();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern double ESRI.ArcGIS.Display.IScreenDisplay2.RotateStop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Display.IScreenDisplay2.UpdateWindow();

		/// <summary>
		/// OLE_COLOR packs red in the low byte, then green, then blue; pure red is 0x0000FF (255)
		/// and pure blue is 0xFF0000.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_BackgroundRGB([In][ComAliasName("esriSystem.OLE_COLOR")] int RGB);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_COLOR")]
		[SpecialName]
		public virtual extern int get_BackgroundRGB();

		/// <summary>
		/// Returns the drawing offset through two out ints, so the caller supplies both variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawingOffset(out int x, out int y);

		/// <summary>
		/// Validate takes a short cache index, the same kind of id AddCache returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate([In]short cacheIndex);

		/// <summary>
		/// StartFeedback and FinishFeedback take no arguments, so they bracket feedback drawing as
		/// a pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartFeedback();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FinishFeedback();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FrameScrolled([In]int x, [In]int y);

		/// <summary>
		/// Pick tolerance in pixels as an int; the IDisplay3D ScreenPickTolerance property declared
		/// at the top uses the same value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_ScreenPickTolerance([In]int pixels);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_ScreenPickTolerance();

		/// <summary>
		/// Float symbol scale, also reachable through the IDisplay3D SymbolScale property above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_SymbolScale([In]float scale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern float get_SymbolScale();

		/// <summary>
		/// Sets a maximum texture width and height as ints; GetMaxTextureSize returns them through
		/// two out ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutMaxTextureSize([In]int maxTextureWidth, [In]int maxTextureHeight);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetMaxTextureSize(out int pMaxTextureWidth, out int pMaxTextureHeight);

		/// <summary>
		/// Adds one geometry per call; FlashFeatures takes no arguments, so it acts on the
		/// geometries already added.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFlashFeature([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FlashFeatures();

		/// <summary>
		/// Flashes a single point; unlike AddFlashFeature, nothing has to be added beforehand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FlashLocation([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pGeometry);

		/// <summary>
		/// Both the owner and the feature are marshalled as IUnknown, so any COM-visible objects
		/// can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FlashGeometry([In][MarshalAs(UnmanagedType.IUnknown)] object pOwner, [In][MarshalAs(UnmanagedType.IUnknown)] object feature);

		/// <summary>
		/// Public getter for the time value; ITimeDisplay2 has its own explicit TimeValue property
		/// below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.esriSystem.ITimeValue get_TimeValue();

		/// <summary>
		/// The parameter is named timeExtent, but its type is ITimeValue, the same type the getter
		/// returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_TimeValue([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITimeValue timeExtent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.esriSystem.ITimeReference get_TimeReference();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_TimeReference([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITimeReference TimeReference);

		/// <summary>
		/// Explicit ITimeDisplay2 property over the time value, reachable only through a cast to
		/// that interface.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ITimeValue ESRI.ArcGIS.Display.ITimeDisplay2.TimeValue
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.ITimeReference ESRI.ArcGIS.Display.ITimeDisplay2.TimeReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// The relation is an esriTimeRelation enum value passed straight through; set_TimeRelation
		/// below writes it back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.esriSystem.esriTimeRelation get_TimeRelation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_TimeRelation([In]ESRI.ArcGIS.esriSystem.esriTimeRelation relation);
	}
}
