/*
 * Declares a managed view of an unmanaged COM interface, so .NET code can call the object's vtable
 * through the runtime's interop layer. Each member fixes only a signature and how its arguments
 * cross the boundary; the behavior lives in whatever COM object implements it. Interface arguments
 * travel as COM interface pointers, loosely typed owners as raw IUnknown, and strings as BSTR.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Analyst3D
{
	/// <summary>
	/// The runtime matches this declaration to the COM object by the GUID below when casting.
	/// Because the interface derives from IUnknown only, members map to vtable slots in declaration
	/// order after IUnknown's three, so reordering or inserting members would call the wrong native
	/// slot.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("37576410-C469-11d2-B1DA-00C04FA33D14")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISceneGraph
	{
		/// <summary>
		/// No member sets PreserveSig, so a failing HRESULT from the native call surfaces as a
		/// thrown exception rather than a return code.
		/// </summary>
		void AddSimpleGraphics([In][MarshalAs(UnmanagedType.Interface)] ISceneRenderer pRecorder);

		void AddSimpleActor([In][MarshalAs(UnmanagedType.Interface)] ISceneRenderer pRecorder, [In][MarshalAs(UnmanagedType.Interface)] IGeoDataset pGeoDataset);

		void BeginCompositeActor([In][MarshalAs(UnmanagedType.Interface)] ICompositeLayer pGroupLayer);

		void EndCompositeActor();

		/// <summary>
		/// The object is marshaled as plain IUnknown, so any COM object compiles here and the type
		/// is checked only on the native side.
		/// </summary>
		void Remove([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool bUpdateExtent);

		void Invalidate([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool bInvalidateGeography, [In] bool bInvalidateSelection);

		void SetOwnerVisibility([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool visible);

		void SetOwnerNavigationVisibility([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool visibleWhenNavigating, [In] bool visibleWhenStill);

		void SetOwnerLightingOption([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool lighting);

		void SetOwnerShadingMode([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool bIsSmooth);

		void SetOwnerDepthPriority([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] short depthPriority);

		void SetOwnerTimeThreshold([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] double timeThreshold);

		void SetOwnerImmediateMode([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool bIsLayerImmediate);

		void SetOwnerFaceCulling([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] esri3DFaceCulling cullingMode);

		void SetOwnerTransparencyState([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In] bool bIsTransparent);

		void GetOwnerTransparency([In][MarshalAs(UnmanagedType.IUnknown)] object pObject, out int pTranspPercent);

		/// <summary>
		/// Written as a method rather than a property; its C# return value is the native out-retval
		/// pointer, and the HRESULT is hidden.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnvelope get_OwnerExtent([In][MarshalAs(UnmanagedType.IUnknown)] object pOwner, [In] bool bSelectionOnly);

		void RegisterViewer([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		void UnregisterViewer([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

		[return: MarshalAs(UnmanagedType.Interface)]
		ISceneViewer FindViewer([In][MarshalAs(UnmanagedType.BStr)] string Caption);

		[return: MarshalAs(UnmanagedType.Interface)]
		IArray GetAllViewers();

		void ReplayFrame([In][MarshalAs(UnmanagedType.Interface)] ICamera Camera);

		/// <summary>
		/// FRestricted only hides the member from automation clients in the type library; C#
		/// callers can still invoke it.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SetupProjection([In][MarshalAs(UnmanagedType.Interface)] ICamera pCamera);

		void RefreshViewers();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void EnableRefresh([In] bool bEnable);

		/// <summary>
		/// Colors cross as single-precision floats, and no range is checked on this side.
		/// </summary>
		void SetBackgroundColor([In] float red, [In] float green, [In] float blue);

		void GetBackgroundColor(out float pRed, out float pGreen, out float pBlue);

		/// <summary>
		/// The three outputs come back as runtime callable wrappers.
		/// </summary>
		void Locate([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int x, [In] int y, [In] esriScenePickMode mode, [In] bool bGetTransformed, [MarshalAs(UnmanagedType.Interface)] out IPoint ppPt, [MarshalAs(UnmanagedType.IUnknown)] out object ppOwner, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);

		void LocateMultiple([In][MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer, [In] int x, [In] int y, [In] esriScenePickMode mode, [In] bool bGetTransformed, [MarshalAs(UnmanagedType.Interface)] out IHit3DSet ppHits);

		void Clear([In] bool bKeepBasicGraph);

		/// <summary>
		/// The @ prefix lets the C# keyword lock serve as the parameter name.
		/// </summary>
		void LockViewers([In] bool @lock);

		void GetDrawingTimeInfo(out double pLastFrameDuration, out double pMeanFrameRate);

		void GetOwnerSymbols([In][MarshalAs(UnmanagedType.IUnknown)] object pOwner, [MarshalAs(UnmanagedType.Interface)] out IArray ppSymbols, [MarshalAs(UnmanagedType.Interface)] out ILongArray ppDisplayListIDs);

		void RecordSymbol([In][MarshalAs(UnmanagedType.Interface)] ISymbol pSymbol, [In] int glList, [In] bool bIsExtruded, [In] bool bLighting, [In] int layerTransparencyPercent, [In] bool bOptimizeState);
	}
}
