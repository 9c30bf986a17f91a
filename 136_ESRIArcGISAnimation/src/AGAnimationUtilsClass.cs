/*
 * Binds a managed class to a native COM coclass through its Guid, so constructing it with new
 * creates the native object and every call is forwarded there; no method has a managed body. Calls
 * through the player, utility and connection-point interfaces all reach the same native instance,
 * so any state they share lives on that object. A failing HRESULT from a call surfaces as a
 * COMException, because no method uses PreserveSig. The ComSourceInterfaces attribute and
 * IConnectionPointContainer let handlers added through IAnimationEvents_Event be connected to the
 * object's outgoing IAnimationEvents calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
	/// <summary>
	/// FCanCreate marks the coclass as creatable. ClassInterfaceType.None means callers reach it
	/// only through the listed interfaces, never through a generated class interface.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2835514B-1A02-4142-8474-31D48D9063A8")]
	[ComSourceInterfaces(typeof(IAnimationEvents))]
	public class AGAnimationUtilsClass : AGAnimationUtils, IAGAnimationPlayer, IAnimationEvents_Event, IAGAnimationUtils, IVideoExportUtils2, IConnectionPointContainer
	{
		#region IAGAnimationPlayer Members

		/// <summary>
		/// extern with InternalCall tells the runtime to dispatch the call to the native object.
		/// The In and Interface settings pass each argument as a COM interface pointer that is not
		/// marshalled back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PlayAnimation([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTracks pTracks, [In, MarshalAs(UnmanagedType.Interface)] IAGAnimationEnvironment pEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IStatusBar pStatusBar);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RecordAnimation([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTracks pTracks, [In, MarshalAs(UnmanagedType.Interface)] IAGAnimationEnvironment pEnvironment, [In] bool bOverwrite);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PauseAnimation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopAnimation();

		#endregion
		#region IAGAnimationUtils Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateLayerGroupAnimation([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Interface)] IAGGroupAnimationOptions pOptions);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateFlybyFromPath([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Interface)] IAGImportPathOptions pOptions);

		/// <summary>
		/// The keyframe comes back through the out parameter, wrapped in a runtime callable
		/// wrapper, rather than as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void KeyframeFromBookmark([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Interface)] ISpatialBookmark pBookmark, [MarshalAs(UnmanagedType.Interface)] out IAGKeyframe ppKeyframe);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CaptureCurrentView([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTracks pTracks, [In, MarshalAs(UnmanagedType.Interface)] IAGAnimationEnvironment pEnvironment);

		/// <summary>
		/// The frame count is returned through the out int because the COM signature reserves the
		/// return slot for the HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CalculateDisplayFrames([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTracks pTracks, out int pFrames);

		/// <summary>
		/// The file name is converted to a BSTR for the call. The version enum is passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveAnimationFile([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.BStr)] string pFilename, [In] elteLixVersion version);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LoadAnimationFile([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.BStr)] string pFilename);

		/// <summary>
		/// FRestricted hides this function from type-library browsers and scripting clients. The
		/// two IntPtr arguments are handed to native code as raw values with no marshalling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]		
		public virtual extern void GetOffScreenBitmap([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [Out] IntPtr ppInfo, [Out] IntPtr ppBitmap);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]	
		public virtual extern void GetWindowBitmap([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [Out] IntPtr ppInfo, [Out] IntPtr ppBitmap);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RestorePreviousContext([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer);

		/// <summary>
		/// The bitmap comes back as an OLE_HANDLE carried in a 32-bit int, in place of the
		/// raw-pointer form used by the restricted functions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetOffScreenBitmapHandle([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [ComAliasName("esriSystem.OLE_HANDLE")] out int phBitmap);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetWindowBitmapHandle([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [ComAliasName("esriSystem.OLE_HANDLE")] out int phBitmap);

		/// <summary>
		/// tagRECT is passed by reference, matching a native signature that takes a pointer to the
		/// rectangle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void GetOffScreenTiledBitmap([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In] ref tagRECT pOutputRect, [Out] IntPtr ppInfo, [Out] IntPtr ppBitmap);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetOffScreenTiledBitmapHandle([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In] ref tagRECT pOutputRect, [ComAliasName("esriSystem.OLE_HANDLE")] out int phBitmap);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCameraProperties([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppCameraProps);

		#endregion
		#region IConnectionPointContainer Members

		/// <summary>
		/// Together with FindConnectionPoint this forms the standard COM connection-point lookup
		/// through which event sinks are attached and detached.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

		/// <summary>
		/// riid is passed by reference because the COM signature takes a pointer to the interface
		/// id. The connection point comes back wrapped for managed use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);

		#endregion
	}
}
