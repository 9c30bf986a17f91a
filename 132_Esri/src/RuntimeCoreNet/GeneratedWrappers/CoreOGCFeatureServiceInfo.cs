/*
 * Declares the native entry points for the service-info object and how its wrappers are created
 * and torn down. Instances are built only from a handle that native code returns, through the two
 * factory methods; PrivateDestroyHandle is the override that destroys the native object, and
 * DisposeCallbacks is empty because this type registers no callbacks.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	// Generated wrapper for internal class OGCFeatureServiceInfo.
	internal sealed partial class CoreOGCFeatureServiceInfo : CoreWrapperBase
	{
		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_OGCFeatureServiceInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe CoreInteropString CoreRT_OGCFeatureServiceInfo_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe IntPtr CoreRT_OGCFeatureServiceInfo_getFeatureCollectionInfos(IntPtr thisHandle, IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe CoreInteropString CoreRT_OGCFeatureServiceInfo_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);

		/// <summary>
		/// Private: wrappers come only from the factories below, which receive handles from native
		/// getters such as ServiceInfo.
		/// </summary>
		private CoreOGCFeatureServiceInfo(IntPtr handle)
			: base(handle)
		{
		}

		// protected override
		protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureServiceInfo_destroy), Handle);

			// Errors from destroy go straight into the caller's slot; this method does not check
			// them itself.
			CoreRT_OGCFeatureServiceInfo_destroy(this, errorInfoHandle);

			InteropTrace.Log.HandleDestroyed(callId, Handle);
		}

		protected override void DisposeCallbacks()
		{
		}

		internal static CoreOGCFeatureServiceInfo PrivateCreateFromHandle(IntPtr handle)
		{
			CoreOGCFeatureServiceInfo concrete = null;
			// Zero means native code returned no object, so the factory gives null.
			if (handle != IntPtr.Zero)
			{
				concrete = new CoreOGCFeatureServiceInfo(handle);
			}
			return concrete;
		}

		/// <summary>
		/// Unlike PrivateCreateFromHandle, this skips the zero check and always builds a new
		/// wrapper.
		/// </summary>
		internal static CoreOGCFeatureServiceInfo PrivateCreateFromHandleInternal_CoreOGCFeatureServiceInfo(IntPtr handle)
		{
			return new CoreOGCFeatureServiceInfo(handle);
		}
	}
}
