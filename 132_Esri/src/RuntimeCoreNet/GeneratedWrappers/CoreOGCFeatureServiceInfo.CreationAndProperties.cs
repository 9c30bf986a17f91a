/*
 * Read-only view of the native service-info object: each getter calls its native entry point
 * through the wrapper's handle, converts the result, keeps the wrapper alive until the call
 * returns, and then passes the error slot to Interop.CheckError. Description and Title come back
 * as interop strings converted by Interop.ConvertString; FeatureCollectionInfos comes back as a
 * handle wrapped in a CoreArray, which is null when the handle is zero.
 */
using System;
using System.ComponentModel;

namespace RuntimeCoreNet.GeneratedWrappers
{
	// Generated wrapper for internal class OGCFeatureServiceInfo.
	internal sealed partial class CoreOGCFeatureServiceInfo : CoreWrapperBase
	{
		// properties and constructors
		public unsafe string Description
		{
			// getter
			get
			{
				var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureServiceInfo_getDescription), Handle);

				IntPtr errorHandle;
				string result = Interop.ConvertString(CoreRT_OGCFeatureServiceInfo_getDescription(this, &errorHandle));
				// Strings carry no handle, so IntPtr.Zero is logged as the result.
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;
			}
		}

		public unsafe CoreArray FeatureCollectionInfos
		{
			// getter
			get
			{
				var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureServiceInfo_getFeatureCollectionInfos), Handle);

				IntPtr errorHandle;
				IntPtr handle_native = CoreRT_OGCFeatureServiceInfo_getFeatureCollectionInfos(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, handle_native, errorHandle);

				CoreArray result = CoreArray.PrivateCreateFromHandle(handle_native);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;
			}
		}

		public unsafe string Title
		{
			// getter
			get
			{
				var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureServiceInfo_getTitle), Handle);

				IntPtr errorHandle;
				string result = Interop.ConvertString(CoreRT_OGCFeatureServiceInfo_getTitle(this, &errorHandle));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return result;
			}
		}
	}
}
