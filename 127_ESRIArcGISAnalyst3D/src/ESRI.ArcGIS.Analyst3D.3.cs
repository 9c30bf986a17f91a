/*
 * Declares the managed COM interop contract for a scene-graph object: ISceneGraph2, whose members
 * cover graph content, per-owner display settings, viewer registration, picking and drawing state,
 * plus two event interfaces and delegate types matching their callbacks. No member has a managed
 * body; each is marked InternalCall with Runtime code, so the CLR forwards every call through a
 * runtime callable wrapper to the native object. Interfaces are marshaled as COM pointers and
 * strings as BSTRs. The two event interfaces declare the same eight callbacks, one bound through
 * the vtable and one marked dispatchable, and each delegate repeats one callback's signature so
 * managed handlers line up with them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	/// <summary>
	/// ComImport and Guid bind this interface to an existing COM IID, so a cast to it becomes a
	/// QueryInterface for that GUID and nothing is generated in managed code. InterfaceIsIUnknown
	/// makes calls vtable-bound: slots follow declaration order after IUnknown's, and inheriting
	/// ISceneGraph adds none of its members to this layout. Moving or inserting a member shifts
	/// every later call to the wrong native entry. Without PreserveSig, a failing HRESULT is thrown
	/// as an exception, and a declared return value maps to the native retval parameter.
	/// </summary>
	[ComImport]
	[Guid("C256FA92-63AB-4E4E-B2DA-E4E7A896DB98")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISceneGraph2 : ISceneGraph
	{
		/// <summary>
		/// DispIds here rise by one per accessor or method in declaration order. Scene's get and
		/// set take 1610678272 and 1610678273, so IsEmpty is 1610678274. ImmediateMode starts at
		/// 1610678281 after the seven methods following IsEmpty. Any new member must keep this
		/// sequence consistent with its position.
		/// </summary>
		[DispId(1610678272)]
		IScene Scene
		{
			// The getter and setter are separate slots in this order. The returned interface
			// pointer reaches the caller wrapped as a managed proxy.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Only a getter is declared, so this takes one slot, and assigning IsEmpty does not
		/// compile.
		/// </summary>
		[DispId(1610678274)]
		bool IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddSimpleGraphics([In][MarshalAs(UnmanagedType.Interface)] ISceneRenderer pRecorder);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddSimpleActor([In][MarshalAs(UnmanagedType.Interface)] ISceneRenderer pRecorder, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeoDataset pGeoDataset);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void BeginCompositeActor([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ICompositeLayer pGroupLayer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void EndCompositeActor();

		/// <summary>
		/// The object is marshaled as a bare IUnknown, so any COM reference can be passed. A
		/// managed object that is not a COM wrapper is exposed through a COM callable wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool bUpdateExtent);

		/// <summary>
		/// Unattributed bool parameters in COM interop marshal as VARIANT_BOOL. Adding a MarshalAs
		/// to one would change its width and break the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Invalidate([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool bInvalidateGeography, [In] bool bInvalidateSelection);

		[DispId(1610678281)]
		bool ImmediateMode
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Each SetOwner* method takes the owner as IUnknown plus one value. Of these settings,
		/// only transparency has a read-back here, and it returns an integer percent while
		/// SetOwnerTransparencyState writes a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOwnerVisibility([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool visible);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOwnerNavigationVisibility([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool visibleWhenNavigating, [In] bool visibleWhenStill);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOwnerLightingOption([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool lighting);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOwnerShadingMode([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool bIsSmooth);

		/// <summary>
		/// A short is 16-bit signed, so only -32768 through 32767 can be passed; a wider value must
		/// be narrowed with a cast before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOwnerDepthPriority([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] short depthPriority);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOwnerTimeThreshold([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] double timeThreshold);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOwnerImmediateMode([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool bIsLayerImmediate);

		/// <summary>
		/// The esri3DFaceCulling enum crosses as its underlying integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOwnerFaceCulling([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] esri3DFaceCulling cullingMode);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetOwnerTransparencyState([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool bIsTransparent);

		/// <summary>
		/// The native side writes pTranspPercent. The caller's variable needs no initial value and
		/// is assigned when the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetOwnerTransparency([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, out int pTranspPercent);

		/// <summary>
		/// IndexerName makes the indexer's accessor set_OwnerExtrusion. With only a setter, callers
		/// can write graph[owner] = true but never read the value back.
		/// </summary>
		[IndexerName("OwnerExtrusion")]
		[DispId(1610678293)]
		bool this[[In][MarshalAs(UnmanagedType.IUnknown)] object pObject]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(1610678294)]
		ESRI.ArcGIS.Geometry.IEnvelope Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678295)]
		ESRI.ArcGIS.Geometry.IEnvelope GeographySelectionExtent
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Declared as a plain SpecialName method rather than a property, so C# callers invoke
		/// get_OwnerExtent(owner, selectionOnly) directly. It takes the place of one slot at DispId
		/// 1610678296 in the sequence.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IEnvelope get_OwnerExtent([In][MarshalAs(UnmanagedType.IUnknown)] object pOwner, [In] bool bSelectionOnly);

		/// <summary>
		/// RegisterViewer and UnregisterViewer take the same ISceneViewer parameter type and occupy
		/// adjacent slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RegisterViewer([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void UnregisterViewer([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		/// <summary>
		/// The caption is converted to a BSTR for the call and released afterwards; a null string
		/// is passed as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISceneViewer FindViewer([In][MarshalAs(UnmanagedType.BStr)] string Caption);

		/// <summary>
		/// The result is typed only as IArray, so element types are not fixed here and callers must
		/// cast each element they read.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IArray GetAllViewers();

		[DispId(1610678301)]
		ISceneViewer ActiveViewer
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678303)]
		ISceneViewer CurrentViewer
		{
			// FRestricted marks these accessors as hidden from scripting clients that honor the
			// type-library flag; managed callers can still use them.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReplayFrame([In][MarshalAs(UnmanagedType.Interface)] ICamera Camera);

		/// <summary>
		/// SetupProjection carries the same restricted flag. EnableRefresh also carries it, while
		/// RefreshViewers does not.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SetupProjection([In][MarshalAs(UnmanagedType.Interface)] ICamera pCamera);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RefreshViewers();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void EnableRefresh([In] bool bEnable);

		/// <summary>
		/// The colour is passed as three 32-bit floats. GetBackgroundColor returns the same three
		/// components through out parameters, so a round trip uses matching red, green, blue order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetBackgroundColor([In] float red, [In] float green, [In] float blue);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetBackgroundColor(out float pRed, out float pGreen, out float pBlue);

		[DispId(1610678311)]
		ESRI.ArcGIS.Display.IColor SelectionColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610678313)]
		bool IsNavigating
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(1610678315)]
		bool GestureEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Five inputs select the viewer, integer x and y, the pick mode and the transformed flag.
		/// Three results come back through out parameters; the owner and object arrive as plain
		/// object and must be cast to a specific interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Locate([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int x, [In] int y, [In] esriScenePickMode mode, [In] bool bGetTransformed, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppPt, [MarshalAs(UnmanagedType.IUnknown)] out object ppOwner, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);

		/// <summary>
		/// LocateMultiple takes the same five leading inputs as Locate but returns one IHit3DSet
		/// instead of separate point, owner and object results.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LocateMultiple([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int x, [In] int y, [In] esriScenePickMode mode, [In] bool bGetTransformed, [MarshalAs(UnmanagedType.Interface)] out IHit3DSet ppHits);

		/// <summary>
		/// VerticalExaggeration is a double, so fractional values pass unchanged; its get and set
		/// take two consecutive slots.
		/// </summary>
		[DispId(1610678319)]
		double VerticalExaggeration
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(1610678321)]
		ESRI.ArcGIS.Geometry.IVector3D SunVector
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Contrast is a 32-bit int property; its get and set take two consecutive slots.
		/// </summary>
		[DispId(1610678323)]
		int Contrast
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Clear's single bool crosses as VARIANT_BOOL like the other flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear([In] bool bKeepBasicGraph);

		/// <summary>
		/// The @ prefix only escapes the C# keyword; COM binds by slot, not by parameter name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void LockViewers([In] bool @lock);

		/// <summary>
		/// Both timing values are doubles written by the native side on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetDrawingTimeInfo(out double pLastFrameDuration, out double pMeanFrameRate);

		/// <summary>
		/// Symbols come back as an IArray and identifiers as an ILongArray, both through out
		/// parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetOwnerSymbols([In][MarshalAs(UnmanagedType.IUnknown)] object pOwner, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray ppSymbols, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ILongArray ppDisplayListIDs);

		/// <summary>
		/// glList and layerTransparencyPercent are 32-bit ints; the three flags cross as
		/// VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RecordSymbol([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol pSymbol, [In] int glList, [In] bool bIsExtruded, [In] bool bLighting, [In] int layerTransparencyPercent, [In] bool bOptimizeState);

		[DispId(1610678330)]
		bool IsRecordingMessageEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// QueryLocation shares Locate's five leading inputs but takes a caller-supplied IPoint
		/// marked In. Only the reference travels to the callee; any result shows up through that
		/// point object, not by replacing it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void QueryLocation([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int x, [In] int y, [In] esriScenePickMode mode, [In] bool bGetTransformed, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPt);
	}

	/// <summary>
	/// An outgoing interface for the same object's callbacks, bound by vtable like ISceneGraph2, so
	/// its member order is also its slot order.
	/// </summary>
	[ComImport]
	[Guid("1D1C669A-13DE-11D4-80DF-00C04FA0ADF8")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISceneGraphEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ActiveViewerChanged([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ViewerAdded([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ViewerRemoved([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void InteractionStopped();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RecordingStarted([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RecordingStopped();

		/// <summary>
		/// BeforeDraw is the only callback with a return value. Under HRESULT translation, it is
		/// the native retval and crosses as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool BeforeDraw([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AfterDraw([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);
	}

	/// <summary>
	/// FDispatchable marks this version as callable through IDispatch. It declares the same eight
	/// callbacks in the same order as ISceneGraphEvents.
	/// </summary>
	[ComImport]
	[Guid("1D1C669B-13DE-11D4-80DF-00C04FA0ADF8")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
	public interface ISceneGraphEventsDisp
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ActiveViewerChanged([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ViewerAdded([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ViewerRemoved([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void InteractionStopped();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RecordingStarted([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RecordingStopped();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool BeforeDraw([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AfterDraw([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);
	}

	/// <summary>
	/// ComVisible(false) keeps these delegate types from being exported to COM; each repeats the
	/// parameters of the matching callback.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISceneGraphEventsDisp_ActiveViewerChangedEventHandler([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

	[ComVisible(false)]
	public delegate void ISceneGraphEventsDisp_AfterDrawEventHandler([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

	/// <summary>
	/// Unlike the other handlers, this one returns bool, matching BeforeDraw's signature.
	/// </summary>
	[ComVisible(false)]
	public delegate bool ISceneGraphEventsDisp_BeforeDrawEventHandler([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

	[ComVisible(false)]
	public delegate void ISceneGraphEventsDisp_InteractionStoppedEventHandler();

	[ComVisible(false)]
	public delegate void ISceneGraphEventsDisp_RecordingStartedEventHandler([In][MarshalAs(UnmanagedType.BStr)] string Name);

	[ComVisible(false)]
	public delegate void ISceneGraphEventsDisp_RecordingStoppedEventHandler();

	[ComVisible(false)]
	public delegate void ISceneGraphEventsDisp_ViewerAddedEventHandler([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

	[ComVisible(false)]
	public delegate void ISceneGraphEventsDisp_ViewerRemovedEventHandler([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

	/// <summary>
	/// These delegates have the same shapes as the ISceneGraphEventsDisp ones but are distinct
	/// types. One handler method can bind to either, but an instance of one cannot be assigned to
	/// the other.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISceneGraphEvents_ActiveViewerChangedEventHandler([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

	[ComVisible(false)]
	public delegate void ISceneGraphEvents_AfterDrawEventHandler([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

	[ComVisible(false)]
	public delegate bool ISceneGraphEvents_BeforeDrawEventHandler([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

	[ComVisible(false)]
	public delegate void ISceneGraphEvents_InteractionStoppedEventHandler();
}
