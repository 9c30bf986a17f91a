/*
 * Wraps the native tiled layer made by CoreRT_OpenStreetMapLayer_create and maps native handles
 * back to managed wrappers. Wrappers built from an existing handle are looked up in a reference
 * table by core instance id first, so the same native object yields the same managed wrapper; a
 * new wrapper is made only on a miss, and the public constructor registers its fresh handle so
 * later lookups can find it.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	// Generated wrapper for internal class OpenStreetMapLayer.
	internal sealed class CoreOpenStreetMapLayer : CoreWebTiledLayer
	{
		// constructors
		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe IntPtr CoreRT_OpenStreetMapLayer_create(IntPtr* outErrorHandle);

		private CoreOpenStreetMapLayer(IntPtr handle)
			: base(handle)
		{
		}

		private CoreOpenStreetMapLayer(IntPtr handle, long instanceId)
			: base(handle, instanceId)
		{
		}

		internal static CoreOpenStreetMapLayer PrivateCreateFromHandle(IntPtr handle)
		{
			CoreOpenStreetMapLayer concrete = null;
			if (handle != IntPtr.Zero)
			{
				var instanceId = GetCoreInstanceId(handle);
				// The as-cast treats a table entry of another type the same as a miss.
				concrete = FromReferenceTable(handle, instanceId) as CoreOpenStreetMapLayer
					?? new CoreOpenStreetMapLayer(handle, instanceId);
			}
			return concrete;
		}

		internal static CoreOpenStreetMapLayer PrivateCreateFromHandleInternal_CoreOpenStreetMapLayer(IntPtr handle, long instanceId)
		{
			return new CoreOpenStreetMapLayer(handle, instanceId);
		}

		public unsafe CoreOpenStreetMapLayer()
			: this(IntPtr.Zero)
		{
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OpenStreetMapLayer_create), IntPtr.Zero);

			IntPtr errorInfoHandle;
			var handle_native = CoreRT_OpenStreetMapLayer_create(&errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, handle_native, errorInfoHandle);
			SetHandle(handle_native);

			// Dispose the wrapper if creation reported an error.
			if (errorInfoHandle != IntPtr.Zero)
				Dispose();

			Interop.CheckError(errorInfoHandle);
			RegisterInstance(handle_native);
		}
	}
}
