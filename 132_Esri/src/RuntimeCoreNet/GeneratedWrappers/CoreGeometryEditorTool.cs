/*
 * Wraps a native geometry editor tool handle in an abstract managed base class, and its concrete
 * subclasses add tool-specific behaviour. PrivateCreateFromHandle asks the native library for the
 * tool's object type and hands the handle to the matching subclass factory. Every native call is
 * bracketed by trace begin and end entries. The wrapper is kept reachable until the call returns,
 * and the returned error handle then goes through Interop.CheckError. PrivateDestroyHandle
 * releases the native tool when the base class disposes the wrapper.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable
namespace RuntimeCoreNet.GeneratedWrappers
{
	internal abstract class CoreGeometryEditorTool : CoreWrapperBase
	{
		#region Private methods

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorTool_destroy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_GeometryEditorTool_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

		#endregion

		#region Protected constructors


		// This class is only meant to be constructed in the same library.
		protected CoreGeometryEditorTool(IntPtr handle) : base(handle)
		{
		}

		#endregion

		#region CoreWrapperBase implementation

		/// <summary>
		/// Called by the base class to release the native tool. The error pointer is passed
		/// straight through and is not checked here, and the handle is logged as destroyed after
		/// the native call.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorTool_destroy", Handle);
			CoreRT_GeometryEditorTool_destroy(this, errorInfoHandle);
			InteropTrace.Log.HandleDestroyed(callId, Handle);
		}


		/// <summary>
		/// Left empty because this class holds no callbacks to release.
		/// </summary>
		protected override void DisposeCallbacks()
		{
		}


		#endregion

		#region Private factory methods

		/// <summary>
		/// Shared by the factory and the ObjectType property, so the type can be read with or
		/// without an existing wrapper.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorTool_getObjectType", ExactSpelling = true)]
		private static extern unsafe CoreGeometryEditorToolType CoreRT_GeometryEditorTool_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);



		// Handle constructors for derived classes.
		internal static unsafe CoreGeometryEditorTool PrivateCreateFromHandle(IntPtr ptr)
		{
			// If the handle is null, return null.
			if (ptr == IntPtr.Zero)
			{
				// A zero handle gives null and makes no native call.
				return null;
			}

			// Get the type of the instance.
			IntPtr errorHandle;
			// The raw pointer is used because no wrapper exists yet. The trace end passes
			// IntPtr.Zero because the result is an enum, not a handle.
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorTool_getObjectType", ptr);
			CoreGeometryEditorToolType type = CoreRT_GeometryEditorTool_getObjectType(ptr, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			// The error is checked before the switch, so a native failure is dealt with before any
			// subclass wrapper takes the handle.
			Interop.CheckError(errorHandle);

			// check type and return the new instance
			switch (type)
			{
				// Each known type goes to its concrete class's internal factory. A new native tool
				// type needs its own case here, or it falls to the default.
				case CoreGeometryEditorToolType.FreehandTool:
					return CoreFreehandTool.PrivateCreateFromHandleInternal_CoreFreehandTool(ptr);
				case CoreGeometryEditorToolType.ProgrammaticReticleTool:
					return CoreProgrammaticReticleTool.PrivateCreateFromHandleInternal_CoreProgrammaticReticleTool(ptr);
				case CoreGeometryEditorToolType.ReticleVertexTool:
					return CoreReticleVertexTool.PrivateCreateFromHandleInternal_CoreReticleVertexTool(ptr);
				case CoreGeometryEditorToolType.ShapeTool:
					return CoreShapeTool.PrivateCreateFromHandleInternal_CoreShapeTool(ptr);
				case CoreGeometryEditorToolType.VertexTool:
					return CoreVertexTool.PrivateCreateFromHandleInternal_CoreVertexTool(ptr);
				default:
					// Any type value without a case throws NotSupportedException, and the message
					// names that value.
					throw new NotSupportedException("Unable to create instance of CoreGeometryEditorTool for ObjectType " + type);
			}
		}






		#endregion

		#region Private properties

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorTool_getStyle", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_GeometryEditorTool_getStyle(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorTool_setStyle", ExactSpelling = true)]
		private static extern unsafe void CoreRT_GeometryEditorTool_setStyle(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);


		#endregion



		#region Internal properties

		// ObjectType
		internal unsafe CoreGeometryEditorToolType ObjectType
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorTool_getObjectType", Handle);
				CoreGeometryEditorToolType result = CoreRT_GeometryEditorTool_getObjectType(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				// Keeps the wrapper reachable until the native call has returned, so finalization
				// cannot destroy the handle in the middle of the call.
				System.GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;
			}
		}

		#endregion

		#region Public properties

		// Style
		public unsafe CoreGeometryEditorStyle Style
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorTool_getStyle", Handle);
				IntPtr nativeReturn = CoreRT_GeometryEditorTool_getStyle(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, nativeReturn, errorHandle);
				// The style wrapper is built from the returned handle before the error check, and
				// the trace end records that returned handle.
				CoreGeometryEditorStyle result = CoreGeometryEditorStyle.PrivateCreateFromHandle(nativeReturn);
				System.GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;
			}
			set
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorTool_setStyle", Handle);
				CoreRT_GeometryEditorTool_setStyle(this, value, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				System.GC.KeepAlive(this);
				// Keeps the style wrapper passed in alive, so its handle stays valid while the
				// native setter reads it.
				System.GC.KeepAlive(value);
				Interop.CheckError(errorHandle);
			}
		}
		#endregion
	}
}
