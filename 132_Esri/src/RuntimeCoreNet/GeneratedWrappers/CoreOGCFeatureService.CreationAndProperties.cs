/*
 * Creates the native feature-service object from a URL and exposes its URL, custom parameters,
 * load error, load status and service info by calling native entry points through the handle held
 * by the wrapper base. Every accessor follows the same order: open a trace entry, call native code
 * with an out error slot, close the trace entry, wrap any returned handle, keep this wrapper alive
 * past the call, then pass the error slot to Interop.CheckError. Returned handles are wrapped
 * through each type's PrivateCreateFromHandle.
 */
using System;
using System.Runtime.InteropServices.Marshalling;

namespace RuntimeCoreNet.GeneratedWrappers
{
	// Generated wrapper for internal class OGCFeatureService.
	internal sealed partial class CoreOGCFeatureService : CoreWrapperBase, ICoreLoadable
	{
		/// <summary>
		/// Native factory: the URL is marshalled as a UTF-8 string, and the error slot is written
		/// alongside the returned handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OGCFeatureService_createWithURL", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_OGCFeatureService_createWithURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, IntPtr* outErrorHandle); // CoreRT_OGCFeatureService_createWithURL

		// properties and constructors
		private CoreOGCFeatureService(IntPtr handle)
		: base(handle)
		{
		}

		/// <summary>
		/// Chains to the handle constructor with a zero handle, so the base is built first; the
		/// real handle is supplied by SetHandle once the native factory returns.
		/// </summary>
		public unsafe CoreOGCFeatureService(string url)
			: this(IntPtr.Zero)
		{
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_OGCFeatureService_createWithURL", IntPtr.Zero);

			// Filled by the native call; a nonzero value means it reported an error.
			IntPtr errorInfoHandle;
			var handle_native = CoreRT_OGCFeatureService_createWithURL(Interop.PassStringToCore(url), &errorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, handle_native, errorInfoHandle);
			// Stored before the error check, so the Dispose below acts on whatever handle the
			// native call returned.
			SetHandle(handle_native);

			// Dispose the wrapper if creation reported an error.
			if (errorInfoHandle != IntPtr.Zero)
				Dispose();

			// Runs after Dispose, so by the time the error is reported the wrapper is already
			// disposed.
			Interop.CheckError(errorInfoHandle);
		}

		public unsafe string URL
		{
			// getter
			get
			{
				var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureService_getURL), Handle);

				IntPtr errorInfoHandle;
				// The native getter returns a CoreInteropString that Interop.ConvertString turns
				// into a managed string; no handle is logged for it, hence IntPtr.Zero below.
				string result = Interop.ConvertString(CoreRT_OGCFeatureService_getURL(this, &errorInfoHandle));
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
				// Keeps this wrapper reachable until the native call has returned, so the
				// collector can't reclaim it while its handle is in use.
				GC.KeepAlive(this);
				Interop.CheckError(errorInfoHandle);
				return result;
			}
		}

		public unsafe CoreDictionary CustomParameters
		{
			// getter
			get
			{
				var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureService_getCustomParameters), Handle);

				IntPtr errorInfoHandle;
				IntPtr handle_native = CoreRT_OGCFeatureService_getCustomParameters(this, &errorInfoHandle);
				InteropTrace.Log.EndNativeCall(callId, handle_native, errorInfoHandle);

				// A zero handle from native code gives a null dictionary rather than a wrapper.
				CoreDictionary result = CoreDictionary.PrivateCreateFromHandle(handle_native);
				GC.KeepAlive(this);
				Interop.CheckError(errorInfoHandle);
				return result;
			}
			// setter
			set
			{
				var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureService_setCustomParameters), Handle);

				IntPtr errorInfoHandle;
				CoreRT_OGCFeatureService_setCustomParameters(this, value, &errorInfoHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
				GC.KeepAlive(this);
				// value is kept alive too, because only its handle reaches native code during the
				// call.
				GC.KeepAlive(value);
				Interop.CheckError(errorInfoHandle);
			}
		}

		public unsafe CoreError LoadError
		{
			// getter
			get
			{
				var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureService_getLoadError), Handle);

				IntPtr errorInfoHandle;
				IntPtr handle_native = CoreRT_OGCFeatureService_getLoadError(this, &errorInfoHandle);
				InteropTrace.Log.EndNativeCall(callId, handle_native, errorInfoHandle);

				CoreError result = CoreError.PrivateCreateFromHandle(handle_native);
				GC.KeepAlive(this);
				Interop.CheckError(errorInfoHandle);
				return result;
			}
		}

		public unsafe CoreLoadStatus LoadStatus
		{
			// getter
			get
			{
				var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureService_getLoadStatus), Handle);

				IntPtr errorInfoHandle;
				// The status comes back by value as an enum, so there is nothing to wrap.
				var result = CoreRT_OGCFeatureService_getLoadStatus(this, &errorInfoHandle);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorInfoHandle);
				return result;
			}
		}

		public unsafe CoreOGCFeatureServiceInfo ServiceInfo
		{
			// getter
			get
			{
				var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_OGCFeatureService_getServiceInfo), Handle);

				IntPtr errorInfoHandle;
				IntPtr handle_native = CoreRT_OGCFeatureService_getServiceInfo(this, &errorInfoHandle);
				InteropTrace.Log.EndNativeCall(callId, handle_native, errorInfoHandle);

				// A zero handle gives null here as well.
				CoreOGCFeatureServiceInfo result = CoreOGCFeatureServiceInfo.PrivateCreateFromHandle(handle_native);
				GC.KeepAlive(this);
				Interop.CheckError(errorInfoHandle);
				return result;
			}
		}
	}
}
