/*
 * Wraps a native geometry editor vertex handle and exposes its part index, vertex index and point
 * as read-only properties. Each read calls the native library again, logs the call, keeps the
 * wrapper alive during it, and checks the returned error handle. There are two factories: one maps
 * a zero handle to null, and the other constructs without any check.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable
namespace RuntimeCoreNet.GeneratedWrappers
{
	internal sealed class CoreGeometryEditorVertex : CoreGeometryEditorElement
	{
		#region Private constructors

		private CoreGeometryEditorVertex(IntPtr handle) : base(handle)
		{
		}

		#endregion

		#region Private factory methods

		/// <summary>
		/// A zero handle gives null and no wrapper is created.
		/// </summary>
		internal static CoreGeometryEditorVertex PrivateCreateFromHandle(IntPtr handle)
		{
			CoreGeometryEditorVertex result = null;
			if (handle != IntPtr.Zero)
			{
				result = new CoreGeometryEditorVertex(handle);
			}
			return result;
		}

		/// <summary>
		/// Has no zero check, so the caller must pass a handle already known to be nonzero.
		/// </summary>
		internal static CoreGeometryEditorVertex PrivateCreateFromHandleInternal_CoreGeometryEditorVertex(IntPtr handle)
		{
			CoreGeometryEditorVertex vertex = new CoreGeometryEditorVertex(handle);
			return vertex;
		}


		#endregion

		#region Public properties


		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorVertex_getPartIndex", ExactSpelling = true)]
		private static extern unsafe long CoreRT_GeometryEditorVertex_getPartIndex(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorVertex_getPoint", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_GeometryEditorVertex_getPoint(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorVertex_getVertexIndex", ExactSpelling = true)]
		private static extern unsafe long CoreRT_GeometryEditorVertex_getVertexIndex(IntPtr thisHandle, IntPtr* outErrorHandle);

		// PartIndex
		public unsafe long PartIndex
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorVertex_getPartIndex", Handle);
				// Nothing is cached, so each read fetches the current value from the native
				// vertex.
				long result = CoreRT_GeometryEditorVertex_getPartIndex(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				System.GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;
			}
		}

		// Point
		public unsafe CorePoint Point
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorVertex_getPoint", Handle);
				IntPtr nativeReturn = CoreRT_GeometryEditorVertex_getPoint(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, nativeReturn, errorHandle);
				// The point wrapper is created from the returned handle before CheckError runs,
				// and the trace end logs that handle.
				CorePoint result = CorePoint.PrivateCreateFromHandle(nativeReturn);
				System.GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;
			}
		}

		// VertexIndex
		public unsafe long VertexIndex
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEditorVertex_getVertexIndex", Handle);
				long result = CoreRT_GeometryEditorVertex_getVertexIndex(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				// Keeps this wrapper reachable until the native call completes, so its handle
				// cannot be destroyed during the read.
				System.GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;
			}
		}

		#endregion
	}
}
