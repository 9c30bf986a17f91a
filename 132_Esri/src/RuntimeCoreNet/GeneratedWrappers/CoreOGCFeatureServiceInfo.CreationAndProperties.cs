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

				IntPtr errorInfoHandle;
				// Each read calls into native code; the string is converted fresh every time.
				string result = Interop.ConvertString(CoreRT_OGCFeatureServiceInfo_getDescription(this, &errorInfoHandle));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
				// Keeps the wrapper alive until the native getter returns.
				GC.KeepAlive(this);
				Interop.CheckError(errorInfoHandle);
				return result;
			}
		}

		public unsafe CoreArray FeatureCollectionInfos
		{
			// getter
			get
			{
				var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureServiceInfo_getFeatureCollectionInfos), Handle);

				IntPtr errorInfoHandle;
				IntPtr handle_native = CoreRT_OGCFeatureServiceInfo_getFeatureCollectionInfos(this, &errorInfoHandle);
				InteropTrace.Log.EndNativeCall(callId, handle_native, errorInfoHandle);

				// The array wrapper is built before the error check.
				CoreArray result = CoreArray.PrivateCreateFromHandle(handle_native);
				GC.KeepAlive(this);
				Interop.CheckError(errorInfoHandle);
				return result;
			}
		}

		public unsafe string Title
		{
			// getter
			get
			{
				var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureServiceInfo_getTitle), Handle);

				IntPtr errorInfoHandle;
				// Like Description, converted on every read with no caching.
				string result = Interop.ConvertString(CoreRT_OGCFeatureServiceInfo_getTitle(this, &errorInfoHandle));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorInfoHandle);
				return result;
			}
		}
	}
}
