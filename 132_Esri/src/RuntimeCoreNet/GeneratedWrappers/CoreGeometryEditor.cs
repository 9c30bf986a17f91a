using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
using System.ComponentModel;

namespace RuntimeCoreNet.GeneratedWrappers
{
	///<summary>
	/// Represents a container with resources used when performing OnScreen geometry editing.
	///</summary>
	internal sealed partial class CoreGeometryEditor : CoreWrapperBase
	{
		private GCHandle _weakThisHandle = default(GCHandle);
		private GCHandle _strongDisposerHandle = default(GCHandle);
		private GCHandleDisposer _weakThisHandleDisposer = null;
		private WeakReference<ICoreCallback_GeometryEditor_CanRedoChanged> _weakCanRedoChangedCallback = null;
		private WeakReference<ICoreCallback_GeometryEditor_CanUndoChanged> _weakCanUndoChangedCallback = null;
		private WeakReference<ICoreCallback_GeometryEditor_GeometryChanged> _weakGeometryChangedCallback = null;
		private WeakReference<ICoreCallback_GeometryEditor_HoveredElementChanged> _weakHoveredElementChangedCallback = null;
		private WeakReference<ICoreCallback_GeometryEditor_IsStartedChanged> _weakIsStartedChangedCallback = null;
		private WeakReference<ICoreCallback_GeometryEditor_PickedUpElementChanged> _weakPickedUpElementChangedCallback = null;
		private WeakReference<ICoreCallback_GeometryEditor_SelectedElementChanged> _weakSelectedElementChangedCallback = null;
		private WeakReference<ICoreCallback_GeometryEditor_SnapChanged> _weakSnapChangedCallback = null;

#region Native Interop
#if IOS
		// On iOS, DllImport requires that static methods be annotated with [MonoPInvokeCallback], but that's not allowed
		// outside of static methods, so we have to wrap DllImport methods in a static wrapper for iOS.
		private static partial class Wrapper
		{
#endif
#pragma warning disable SYSLIB1054 // Mono DllImport marshalling known not to support unsafe calling conventions
			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_cancelCurrentAction")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_cancelCurrentAction")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_cancelCurrentAction(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_clearGeometry")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_clearGeometry")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_clearGeometry(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_clearSelection")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_clearSelection")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_clearSelection(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_create")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_create")]
#endif
			internal static extern unsafe System.IntPtr CoreRT_GeometryEditor_create(System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_deleteSelectedElement")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_deleteSelectedElement")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_deleteSelectedElement(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_destroy")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_destroy")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_getCanRedo")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_getCanRedo")]
#endif
			internal static extern unsafe sbyte CoreRT_GeometryEditor_getCanRedo(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_getCanUndo")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_getCanUndo")]
#endif
			internal static extern unsafe sbyte CoreRT_GeometryEditor_getCanUndo(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_getGeometry")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_getGeometry")]
#endif
			internal static extern unsafe System.IntPtr CoreRT_GeometryEditor_getGeometry(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_getHoveredElement")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_getHoveredElement")]
#endif
			internal static extern unsafe System.IntPtr CoreRT_GeometryEditor_getHoveredElement(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_getIsStarted")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_getIsStarted")]
#endif
			internal static extern unsafe sbyte CoreRT_GeometryEditor_getIsStarted(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_getIsVisible")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_getIsVisible")]
#endif
			internal static extern unsafe sbyte CoreRT_GeometryEditor_getIsVisible(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_getPickedUpElement")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_getPickedUpElement")]
#endif
			internal static extern unsafe System.IntPtr CoreRT_GeometryEditor_getPickedUpElement(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_getSelectedElement")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_getSelectedElement")]
#endif
			internal static extern unsafe System.IntPtr CoreRT_GeometryEditor_getSelectedElement(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_getSnapSettings")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_getSnapSettings")]
#endif
			internal static extern unsafe System.IntPtr CoreRT_GeometryEditor_getSnapSettings(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_getTool")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_getTool")]
#endif
			internal static extern unsafe System.IntPtr CoreRT_GeometryEditor_getTool(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_insertVertex")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_insertVertex")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_insertVertex(System.IntPtr thisHandle, System.IntPtr point, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_moveSelectedElement")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_moveSelectedElement")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_moveSelectedElement(System.IntPtr thisHandle, System.IntPtr newPoint, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_moveSelectedElementWithDelta")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_moveSelectedElementWithDelta")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_moveSelectedElementWithDelta(System.IntPtr thisHandle, double deltaX, double deltaY, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_redo")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_redo")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_redo(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_replaceGeometry")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_replaceGeometry")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_replaceGeometry(System.IntPtr thisHandle, System.IntPtr geometry, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_rotateSelectedElement")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_rotateSelectedElement")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_rotateSelectedElement(System.IntPtr thisHandle, double angle, System.IntPtr origin, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_scaleSelectedElement")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_scaleSelectedElement")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_scaleSelectedElement(System.IntPtr thisHandle, double scaleX, double scaleY, System.IntPtr origin, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_selectGeometry")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_selectGeometry")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_selectGeometry(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_selectMidVertex")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_selectMidVertex")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_selectMidVertex(System.IntPtr thisHandle, long partIndex, long segmentIndex, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_selectPart")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_selectPart")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_selectPart(System.IntPtr thisHandle, long partIndex, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_selectVertex")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_selectVertex")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_selectVertex(System.IntPtr thisHandle, long partIndex, long vertexIndex, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_setCanRedoChangedCallback")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_setCanRedoChangedCallback")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_setCanRedoChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, sbyte, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_setCanUndoChangedCallback")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_setCanUndoChangedCallback")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_setCanUndoChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, sbyte, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_setGeometryChangedCallback")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_setGeometryChangedCallback")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_setGeometryChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_setHoveredElementChangedCallback")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_setHoveredElementChangedCallback")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_setHoveredElementChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_setIsStartedChangedCallback")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_setIsStartedChangedCallback")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_setIsStartedChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, sbyte, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_setIsVisible")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_setIsVisible")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_setIsVisible(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_setPickedUpElementChangedCallback")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_setPickedUpElementChangedCallback")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_setPickedUpElementChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_setSelectedElementChangedCallback")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_setSelectedElementChangedCallback")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_setSelectedElementChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_setSnapChangedCallback")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_setSnapChangedCallback")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_setSnapChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_setSnapSettings")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_setSnapSettings")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_setSnapSettings(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_setTool")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_setTool")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_setTool(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_startWithGeometry")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_startWithGeometry")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_startWithGeometry(System.IntPtr thisHandle, System.IntPtr initialGeometry, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_startWithGeometryType")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_startWithGeometryType")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_startWithGeometryType(System.IntPtr thisHandle, CoreGeometryType geometryType, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_stop")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_stop")]
#endif
			internal static extern unsafe System.IntPtr CoreRT_GeometryEditor_stop(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

			[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling=true, EntryPoint = "CoreRT_GeometryEditor_undo")]
#if IOS
			// On iOS, DllImport requires this function be "export"-ed in the native code for static linking, so we need the following explicit name (rather than EntryPoint).
			[System.Runtime.InteropServices.LibraryImport(Interop.Dll, EntryPoint = "CoreRT_GeometryEditor_undo")]
#endif
			internal static extern unsafe void CoreRT_GeometryEditor_undo(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

#if IOS
		}
#endif
#pragma warning restore SYSLIB1054
#endregion

		/// <summary>
		/// Private constructor.
		/// </summary>
		/// <param name="handle">The native object handle.</param>
		private CoreGeometryEditor(IntPtr handle) : base(handle)
		{
		}

		protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_destroy", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_destroy(Handle, errorInfoHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.HandleDestroyed(callId, Handle);
		}
		protected override void DisposeCallbacks()
		{
			SetCanRedoChangedCallback(null);
			SetCanUndoChangedCallback(null);
			SetGeometryChangedCallback(null);
			SetHoveredElementChangedCallback(null);
			SetIsStartedChangedCallback(null);
			SetPickedUpElementChangedCallback(null);
			SetSelectedElementChangedCallback(null);
			SetSnapChangedCallback(null);

			if (_strongDisposerHandle.IsAllocated)
				_strongDisposerHandle.Free();
		}
		private void InitWeakThisHandle()
		{
			if (_weakThisHandleDisposer == null)
			{
				_weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
				_weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
				_strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
			}
		}

		/// <summary>
		/// Create a CoreGeometryEditor wrapper instance from a native runtime handle.
		/// </summary>
		/// <param name="handle">The native handle</param>
		internal static CoreGeometryEditor PrivateCreateFromHandle(IntPtr handle)
		{
			CoreGeometryEditor instance = null;
			if (handle != IntPtr.Zero)
				instance = new CoreGeometryEditor(handle);
			
			return instance;
		}

#region Generated CreateFromHandle
		/// <summary cref="CoreGeometryEditor(IntPtr)"/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal static CoreGeometryEditor PrivateCreateFromHandleInternal_CoreGeometryEditor(IntPtr handle)
		{
			return new CoreGeometryEditor(handle);
		}
#endregion

		/// <summary>
		/// Default constructor.
		/// </summary>
		public unsafe CoreGeometryEditor() : this(IntPtr.Zero)
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_create", IntPtr.Zero);
#pragma warning disable SYSLIB1054
			var returnValue = CoreRT_GeometryEditor_create(&errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
			SetHandle(returnValue);
			if (errorHandle != IntPtr.Zero)
				Dispose();
			Interop.CheckError(errorHandle, true);
		}

#region AUTOGEN-API WRAPPER PROPERTIES

		/// <summary>
		///  Gets a value indicating whether the ability to redo the last action exists. This property can be observed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe bool CanRedo
		{
			get
			{
			
				IntPtr errorHandle;
				 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_getCanRedo", Handle);
#pragma warning disable SYSLIB1054
				var returnValue = CoreRT_GeometryEditor_getCanRedo(Handle, &errorHandle) != 0;
#pragma warning restore SYSLIB1054
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true);
				return returnValue;
			}
		}

		/// <summary>
		///  Gets a value indicating whether the ability to undo the last action exists. This property can be observed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe bool CanUndo
		{
			get
			{
			
				IntPtr errorHandle;
				 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_getCanUndo", Handle);
#pragma warning disable SYSLIB1054
				var returnValue = CoreRT_GeometryEditor_getCanUndo(Handle, &errorHandle) != 0;
#pragma warning restore SYSLIB1054
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true);
				return returnValue;
			}
		}

		public unsafe CoreGeometry Geometry
		{
			get
			{
			
				IntPtr errorHandle;
				 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_getGeometry", Handle);
#pragma warning disable SYSLIB1054
				var returnValue = CoreRT_GeometryEditor_getGeometry(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var result = CoreGeometry.PrivateCreateFromHandle(returnValue);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true);
				return result;
			}
		}

		public unsafe CoreElement HoveredElement
		{
			get
			{
			
				IntPtr errorHandle;
				 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_getHoveredElement", Handle);
#pragma warning disable SYSLIB1054
				var returnValue = CoreRT_GeometryEditor_getHoveredElement(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var result = CoreElement.PrivateCreateFromHandle(returnValue);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true);
				return result;
			}
		}

		/// <summary>
		///  Whether the geometry editor is currently editing. This property can be observed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe bool IsStarted
		{
			get
			{
			
				IntPtr errorHandle;
				 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_getIsStarted", Handle);
#pragma warning disable SYSLIB1054
				var returnValue = CoreRT_GeometryEditor_getIsStarted(Handle, &errorHandle) != 0;
#pragma warning restore SYSLIB1054
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true);
				return returnValue;
			}
		}

		/// <summary>
		///  The visibility of the geometry editor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe bool IsVisible
		{
			get
			{
			
				IntPtr errorHandle;
				 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_getIsVisible", Handle);
#pragma warning disable SYSLIB1054
				var returnValue = CoreRT_GeometryEditor_getIsVisible(Handle, &errorHandle) != 0;
#pragma warning restore SYSLIB1054
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true);
				return returnValue;
			}
			set
			{
			
				IntPtr errorHandle;
				 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_setIsVisible", Handle);
#pragma warning disable SYSLIB1054
				CoreRT_GeometryEditor_setIsVisible(Handle, (sbyte)(value ? 1 : 0), &errorHandle);
#pragma warning restore SYSLIB1054
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true);
			}
		}

		public unsafe CoreGeometryEditorElement PickedUpElement
		{
			get
			{
			
				IntPtr errorHandle;
				 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_getPickedUpElement", Handle);
#pragma warning disable SYSLIB1054
				var returnValue = CoreRT_GeometryEditor_getPickedUpElement(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var result = CoreGeometryEditorElement.PrivateCreateFromHandle(returnValue);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true);
				return result;
			}
		}

		public unsafe CoreGeometryEditorElement SelectedElement
		{
			get
			{
			
				IntPtr errorHandle;
				 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_getSelectedElement", Handle);
#pragma warning disable SYSLIB1054
				var returnValue = CoreRT_GeometryEditor_getSelectedElement(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var result = CoreGeometryEditorElement.PrivateCreateFromHandle(returnValue);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true);
				return result;
			}
		}

		public unsafe CoreSnapSettings SnapSettings
		{
			get
			{
			
				IntPtr errorHandle;
				 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_getSnapSettings", Handle);
#pragma warning disable SYSLIB1054
				var returnValue = CoreRT_GeometryEditor_getSnapSettings(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var result = CoreSnapSettings.PrivateCreateFromHandle(returnValue);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true);
				return result;
			}
			set
			{
			
				IntPtr errorHandle;
				 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_setSnapSettings", Handle);
#pragma warning disable SYSLIB1054
				CoreRT_GeometryEditor_setSnapSettings(Handle, value, &errorHandle);
#pragma warning restore SYSLIB1054
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(errorHandle, true);
			}
		}

		public unsafe CoreGeometryEditorTool Tool
		{
			get
			{
			
				IntPtr errorHandle;
				 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_getTool", Handle);
#pragma warning disable SYSLIB1054
				var returnValue = CoreRT_GeometryEditor_getTool(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var result = CoreGeometryEditorTool.PrivateCreateFromHandle(returnValue);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle, true);
				return result;
			}
			set
			{
			
				IntPtr errorHandle;
				 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_setTool", Handle);
#pragma warning disable SYSLIB1054
				CoreRT_GeometryEditor_setTool(Handle, value, &errorHandle);
#pragma warning restore SYSLIB1054
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				GC.KeepAlive(value);
				Interop.CheckError(errorHandle, true);
			}
		}
#endregion AUTOGEN-API WRAPPER PROPERTIES

#region AUTOGEN-CALLBACK Callback stuff
		// Call chain (normal):
		// CoreGeometryEditor.OnPrivateCallback(targetHandle) // This is static, so theoretically no need for a GCHandle.
		// 	CoreGeometryEditor.Callback(CoreGeometryEditor target)
		//     ICoreCallback_GeometryEditor_Callback callback

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
		private static void OnPrivateGeometryEditor_CanRedoChanged(IntPtr targetHandle, sbyte canRedo)
		{
			var target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeometryEditor;
			var canRedoValue = canRedo != 0;
			long callId = InteropTrace.Log.BeginCallback("GeometryEditor_canRedoChanged", target != null ? target.Handle : IntPtr.Zero);
			
			ICoreCallback_GeometryEditor_CanRedoChanged callback;
			if (target != null && target._weakCanRedoChangedCallback != null && target._weakCanRedoChangedCallback.TryGetTarget(out callback))
				callback.CanRedoChanged(canRedoValue);
			
			GC.KeepAlive(target);
InteropTrace.Log.EndCallback(callId);
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
		private static void OnPrivateGeometryEditor_CanUndoChanged(IntPtr targetHandle, sbyte canUndo)
		{
			var target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeometryEditor;
			var canUndoValue = canUndo != 0;
			long callId = InteropTrace.Log.BeginCallback("GeometryEditor_canUndoChanged", target != null ? target.Handle : IntPtr.Zero);
			
			ICoreCallback_GeometryEditor_CanUndoChanged callback;
			if (target != null && target._weakCanUndoChangedCallback != null && target._weakCanUndoChangedCallback.TryGetTarget(out callback))
				callback.CanUndoChanged(canUndoValue);
			
			GC.KeepAlive(target);
InteropTrace.Log.EndCallback(callId);
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
		private static void OnPrivateGeometryEditor_GeometryChanged(IntPtr targetHandle, IntPtr geometry)
		{
			var target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeometryEditor;
			var geometryWrapper = CoreGeometry.PrivateCreateFromHandle(geometry);
			long callId = InteropTrace.Log.BeginCallback("GeometryEditor_geometryChanged", target != null ? target.Handle : IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, "CoreGeometry", geometry);
			ICoreCallback_GeometryEditor_GeometryChanged callback;
			if (target != null && target._weakGeometryChangedCallback != null && target._weakGeometryChangedCallback.TryGetTarget(out callback))
				callback.GeometryChanged(geometryWrapper);
			else
				geometryWrapper?.Dispose();
			
			GC.KeepAlive(target);
			InteropTrace.Log.EndCallback(callId);
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
		private static void OnPrivateGeometryEditor_HoveredElementChanged(IntPtr targetHandle, IntPtr hoveredElement)
		{
			var target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeometryEditor;
			var hoveredElementWrapper = CoreElement.PrivateCreateFromHandle(hoveredElement);
			long callId = InteropTrace.Log.BeginCallback("GeometryEditor_hoveredElementChanged", target != null ? target.Handle : IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, "CoreElement", hoveredElement);
			ICoreCallback_GeometryEditor_HoveredElementChanged callback;
			if (target != null && target._weakHoveredElementChangedCallback != null && target._weakHoveredElementChangedCallback.TryGetTarget(out callback))
				callback.HoveredElementChanged(hoveredElementWrapper);
			else
				hoveredElementWrapper?.Dispose();
			
			GC.KeepAlive(target);
			InteropTrace.Log.EndCallback(callId);
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
		private static void OnPrivateGeometryEditor_IsStartedChanged(IntPtr targetHandle, sbyte isStarted)
		{
			var target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeometryEditor;
			var isStartedValue = isStarted != 0;
			long callId = InteropTrace.Log.BeginCallback("GeometryEditor_isStartedChanged", target != null ? target.Handle : IntPtr.Zero);
			
			ICoreCallback_GeometryEditor_IsStartedChanged callback;
			if (target != null && target._weakIsStartedChangedCallback != null && target._weakIsStartedChangedCallback.TryGetTarget(out callback))
				callback.IsStartedChanged(isStartedValue);
			
			GC.KeepAlive(target);
InteropTrace.Log.EndCallback(callId);
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
		private static void OnPrivateGeometryEditor_PickedUpElementChanged(IntPtr targetHandle, IntPtr pickedUpElement)
		{
			var target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeometryEditor;
			var pickedUpElementWrapper = CoreGeometryEditorElement.PrivateCreateFromHandle(pickedUpElement);
			long callId = InteropTrace.Log.BeginCallback("GeometryEditor_pickedUpElementChanged", target != null ? target.Handle : IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, "CoreGeometryEditorElement", pickedUpElement);
			ICoreCallback_GeometryEditor_PickedUpElementChanged callback;
			if (target != null && target._weakPickedUpElementChangedCallback != null && target._weakPickedUpElementChangedCallback.TryGetTarget(out callback))
				callback.PickedUpElementChanged(pickedUpElementWrapper);
			else
				pickedUpElementWrapper?.Dispose();
			
			GC.KeepAlive(target);
			InteropTrace.Log.EndCallback(callId);
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
		private static void OnPrivateGeometryEditor_SelectedElementChanged(IntPtr targetHandle, IntPtr geometryEditorElement)
		{
			var target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeometryEditor;
			var geometryEditorElementWrapper = CoreGeometryEditorElement.PrivateCreateFromHandle(geometryEditorElement);
			long callId = InteropTrace.Log.BeginCallback("GeometryEditor_selectedElementChanged", target != null ? target.Handle : IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, "CoreGeometryEditorElement", geometryEditorElement);
			ICoreCallback_GeometryEditor_SelectedElementChanged callback;
			if (target != null && target._weakSelectedElementChangedCallback != null && target._weakSelectedElementChangedCallback.TryGetTarget(out callback))
				callback.SelectedElementChanged(geometryEditorElementWrapper);
			else
				geometryEditorElementWrapper?.Dispose();
			
			GC.KeepAlive(target);
			InteropTrace.Log.EndCallback(callId);
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvCdecl) })]
		private static void OnPrivateGeometryEditor_SnapChanged(IntPtr targetHandle, IntPtr snapChangedInfo)
		{
			var target = GCHandle.FromIntPtr(targetHandle).Target as CoreGeometryEditor;
			var snapChangedInfoWrapper = CoreSnapChangedInfo.PrivateCreateFromHandle(snapChangedInfo);
			long callId = InteropTrace.Log.BeginCallback("GeometryEditor_snapChanged", target != null ? target.Handle : IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, "CoreSnapChangedInfo", snapChangedInfo);
			ICoreCallback_GeometryEditor_SnapChanged callback;
			if (target != null && target._weakSnapChangedCallback != null && target._weakSnapChangedCallback.TryGetTarget(out callback))
				callback.SnapChanged(snapChangedInfoWrapper);
			else
				snapChangedInfoWrapper?.Dispose();
			
			GC.KeepAlive(target);
			InteropTrace.Log.EndCallback(callId);
		}
#endregion AUTOGEN-CALLBACK Callback stuff

#region AUTOGEN-API WRAPPER

		/// <summary>
		///  Cancels the current action and resets the tool back to a pre-draw state.
		/// </summary>
		public unsafe void CancelCurrentAction()
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_cancelCurrentAction", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_cancelCurrentAction(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Clears the geometry - this clears the geometry from the editor when running, and will clear the initial geometry so the editor will start with nothing.
		/// </summary>
		public unsafe void ClearGeometry()
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_clearGeometry", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_clearGeometry(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Clears the current selected element.
		/// </summary>
		public unsafe void ClearSelection()
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_clearSelection", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_clearSelection(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Deletes the selected element from the geometry.  If a vertex is selected, its neighboring vertices and possibly stroke/segment will also be deleted to maintain polyline/polygon connectivity.  When a part is selected, the entire part is deleted.
		/// </summary>
		public unsafe void DeleteSelectedElement()
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_deleteSelectedElement", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_deleteSelectedElement(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Inserts a new vertex into the geometry at the specified location.
		/// </summary>
		public unsafe void InsertVertex(CorePoint point)
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_insertVertex", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_insertVertex(Handle, point, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(point);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Moves the selected element to a new point.
		/// </summary>
		public unsafe void MoveSelectedElement(CorePoint newPoint)
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_moveSelectedElement", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_moveSelectedElement(Handle, newPoint, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(newPoint);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Moves the selected element by a specified x and y amount.
		/// </summary>
		public unsafe void MoveSelectedElement(double deltaX, double deltaY)
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_moveSelectedElementWithDelta", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_moveSelectedElementWithDelta(Handle, deltaX, deltaY, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Redo the most recent action that was undone (when supported).
		/// </summary>
		public unsafe void Redo()
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_redo", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_redo(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Replaces the current geometry or initial geometry with a new geometry.
		/// </summary>
		public unsafe void ReplaceGeometry(CoreGeometry geometry)
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_replaceGeometry", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_replaceGeometry(Handle, geometry, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(geometry);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Rotates the selected element based on the angle in degrees compared to the compass direction (0 degrees headed north; 90 degrees headed east).  Only the rotation-specific grippers are enabled when a rotation is started.
		/// </summary>
		public unsafe void RotateSelectedElement(double angle, CorePoint origin)
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_rotateSelectedElement", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_rotateSelectedElement(Handle, angle, origin, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(origin);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Scales the selected element based horizontally by the scale X factor and vertically by the scale Y factor from the specified origin point.  Only the scale-specific grippers are enabled when a rotation is started.
		/// </summary>
		public unsafe void ScaleSelectedElement(double scaleX, double scaleY, CorePoint origin)
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_scaleSelectedElement", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_scaleSelectedElement(Handle, scaleX, scaleY, origin, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(origin);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Selects the root geometry.
		/// </summary>
		public unsafe void SelectGeometry()
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_selectGeometry", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_selectGeometry(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Selects the midVertex for a specific segment.
		/// </summary>
		/// <param name="partIndex">The index of the part.</param>
		/// <param name="segmentIndex">The index of the segment.</param>
		public unsafe void SelectMidVertex(long partIndex, long segmentIndex)
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_selectMidVertex", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_selectMidVertex(Handle, partIndex, segmentIndex, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Selects a specific part of the geometry.
		/// </summary>
		public unsafe void SelectPart(long partIndex)
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_selectPart", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_selectPart(Handle, partIndex, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Selects a specific vertex.
		/// </summary>
		public unsafe void SelectVertex(long partIndex, long vertexIndex)
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_selectVertex", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_selectVertex(Handle, partIndex, vertexIndex, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Starts the geometry editor with an initial geometry for editing. The geometry type used is determined by the tool used, which must support the specified initial geometry.
		/// </summary>
		public unsafe void Start(CoreGeometry initialGeometry)
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_startWithGeometry", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_startWithGeometry(Handle, initialGeometry, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(initialGeometry);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Starts the geometry editor with an empty geometry type that is set.  This can be used to create a brand new geometry without any beginning geometry.
		/// </summary>
		public unsafe void Start(CoreGeometryType geometryType)
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_startWithGeometryType", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_startWithGeometryType(Handle, geometryType, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true);
		}

		/// <summary>
		///  Stops the geometry editor and returns the new geometry or a null geometry if no editing took place.
		/// </summary>
		public unsafe CoreGeometry Stop()
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_stop", Handle);
#pragma warning disable SYSLIB1054
			var returnValue = CoreRT_GeometryEditor_stop(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
			var result = CoreGeometry.PrivateCreateFromHandle(returnValue);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true);
			return result;
		}

		/// <summary>
		///  Undo the most recent action (when supported).
		/// </summary>
		public unsafe void Undo()
		{
			
			IntPtr errorHandle;
			 long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_undo", Handle);
#pragma warning disable SYSLIB1054
			CoreRT_GeometryEditor_undo(Handle, &errorHandle);
#pragma warning restore SYSLIB1054
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true);
		}

#endregion AUTOGEN-API WRAPPER
	
        /// <summary>
        /// Registers or clears the SnapChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetSnapChangedCallback(ICoreCallback_GeometryEditor_SnapChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeometryEditor_SnapChanged;
                _weakSnapChangedCallback = new System.WeakReference<ICoreCallback_GeometryEditor_SnapChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakSnapChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_setSnapChangedCallback", Handle);
            CoreRT_GeometryEditor_setSnapChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the SelectedElementChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetSelectedElementChangedCallback(ICoreCallback_GeometryEditor_SelectedElementChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeometryEditor_SelectedElementChanged;
                _weakSelectedElementChangedCallback = new System.WeakReference<ICoreCallback_GeometryEditor_SelectedElementChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakSelectedElementChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_setSelectedElementChangedCallback", Handle);
            CoreRT_GeometryEditor_setSelectedElementChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the PickedUpElementChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetPickedUpElementChangedCallback(ICoreCallback_GeometryEditor_PickedUpElementChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeometryEditor_PickedUpElementChanged;
                _weakPickedUpElementChangedCallback = new System.WeakReference<ICoreCallback_GeometryEditor_PickedUpElementChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakPickedUpElementChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_setPickedUpElementChangedCallback", Handle);
            CoreRT_GeometryEditor_setPickedUpElementChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the IsStartedChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetIsStartedChangedCallback(ICoreCallback_GeometryEditor_IsStartedChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, sbyte, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeometryEditor_IsStartedChanged;
                _weakIsStartedChangedCallback = new System.WeakReference<ICoreCallback_GeometryEditor_IsStartedChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakIsStartedChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_setIsStartedChangedCallback", Handle);
            CoreRT_GeometryEditor_setIsStartedChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the HoveredElementChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetHoveredElementChangedCallback(ICoreCallback_GeometryEditor_HoveredElementChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeometryEditor_HoveredElementChanged;
                _weakHoveredElementChangedCallback = new System.WeakReference<ICoreCallback_GeometryEditor_HoveredElementChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakHoveredElementChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_setHoveredElementChangedCallback", Handle);
            CoreRT_GeometryEditor_setHoveredElementChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the GeometryChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetGeometryChangedCallback(ICoreCallback_GeometryEditor_GeometryChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeometryEditor_GeometryChanged;
                _weakGeometryChangedCallback = new System.WeakReference<ICoreCallback_GeometryEditor_GeometryChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakGeometryChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_setGeometryChangedCallback", Handle);
            CoreRT_GeometryEditor_setGeometryChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the CanUndoChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCanUndoChangedCallback(ICoreCallback_GeometryEditor_CanUndoChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, sbyte, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeometryEditor_CanUndoChanged;
                _weakCanUndoChangedCallback = new System.WeakReference<ICoreCallback_GeometryEditor_CanUndoChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakCanUndoChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_setCanUndoChangedCallback", Handle);
            CoreRT_GeometryEditor_setCanUndoChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the CanRedoChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCanRedoChangedCallback(ICoreCallback_GeometryEditor_CanRedoChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, sbyte, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateGeometryEditor_CanRedoChanged;
                _weakCanRedoChangedCallback = new System.WeakReference<ICoreCallback_GeometryEditor_CanRedoChanged>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakCanRedoChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditor_setCanRedoChangedCallback", Handle);
            CoreRT_GeometryEditor_setCanRedoChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
