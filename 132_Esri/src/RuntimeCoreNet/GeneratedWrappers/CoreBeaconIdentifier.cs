/*
 * Wraps a native beacon identifier and exposes its UUID, major and minor values as read-only
 * properties. Each getter calls into native code, logs the call, keeps the wrapper alive until the
 * call returns and then checks the error slot. The wrapper registers no callbacks, so disposal
 * only destroys the native handle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// Beacon identifier used for ArcGIS Professional mapper to discover user
	/// devices.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	internal sealed class CoreBeaconIdentifier : CoreWrapperBase
	{
		#region Interop methods

		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_BeaconIdentifier_destroy(System.IntPtr thisHandle, System.IntPtr* errorHandle);
		/// <summary>
		/// Major and minor come back as unsigned 16-bit values, so each ranges from 0 to 65535.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe UInt16 CoreRT_BeaconIdentifier_getMajor(System.IntPtr thisHandle, System.IntPtr* errorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe UInt16 CoreRT_BeaconIdentifier_getMinor(System.IntPtr thisHandle, System.IntPtr* errorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe IntPtr CoreRT_BeaconIdentifier_getUUID(System.IntPtr thisHandle, System.IntPtr* errorHandle);

		#endregion

		#region Constructors
       
		/// <summary>
		/// Private; instances come only from the factory methods below.
		/// </summary>
		private CoreBeaconIdentifier(IntPtr handle) : base(handle) { }

		#endregion

		#region Overrides

		/// <summary>
		/// Called by the base class during disposal to release the native object, with failure
		/// reported through the given error pointer.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BeaconIdentifier_destroy", this.Handle );
			CoreRT_BeaconIdentifier_destroy( this, errorInfoHandle );
			InteropTrace.Log.HandleDestroyed( callId, this.Handle );
		}

		/// <summary>
		/// Empty because this wrapper registers no native callbacks.
		/// </summary>
		protected override void DisposeCallbacks()
		{
		}

		#endregion

		//  *** Native handle carrying constructors should be internal (or private to the object being instantiated) ***

		internal static new CoreBeaconIdentifier? PrivateCreateFromHandle(IntPtr handle)
		{
			CoreBeaconIdentifier? instance = null;
			// Returns null for a zero handle instead of a wrapper with no native object.
			if (handle != System.IntPtr.Zero)
				instance = new CoreBeaconIdentifier(handle);
			return instance;
		}

		/// <summary>
		/// Always constructs a wrapper, even when the handle is zero.
		/// </summary>
		internal static new CoreBeaconIdentifier PrivateCreateFromHandleInternal_CoreBeaconIdentifier(IntPtr handle)
		{
			return new CoreBeaconIdentifier(handle);
		}

		#region public properties

      public unsafe CoreGUID UUID
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BeaconIdentifier_getUUID", this.Handle );
				IntPtr result = CoreRT_BeaconIdentifier_getUUID( this, &errorHandle);
				InteropTrace.Log.EndNativeCall( callId, result, errorHandle );
				// The UUID handle is wrapped by CoreGUID before the error check, so the wrapper
				// already exists when any error is then reported.
				CoreGUID wrappedResult = CoreGUID.PrivateCreateFromHandle(result);
				// Keeps the wrapper reachable until the native call and the wrapping are done, so
				// its handle cannot be released mid-call.
				System.GC.KeepAlive( this );
				Interop.CheckError(errorHandle, true, new GCHandle());
				return wrappedResult;
			}
		}
      public unsafe ushort Major
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BeaconIdentifier_getMajor", this.Handle );
				// The value is returned unchanged; no range check or conversion is applied here.
				var result = CoreRT_BeaconIdentifier_getMajor( this, &errorHandle);
				InteropTrace.Log.EndNativeCall( callId, System.IntPtr.Zero, errorHandle );
				System.GC.KeepAlive( this );
				Interop.CheckError(errorHandle, true, new GCHandle());
				return result;
			}
		}
      public unsafe ushort Minor
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BeaconIdentifier_getMinor", this.Handle );
				// Same pattern as Major, using the minor entry point.
				var result = CoreRT_BeaconIdentifier_getMinor( this, &errorHandle);
				InteropTrace.Log.EndNativeCall( callId, System.IntPtr.Zero, errorHandle );
				System.GC.KeepAlive( this );
				Interop.CheckError(errorHandle, true, new GCHandle());
				return result;
			}
		}
		#endregion

		#region Callback setup

		#endregion
    }
}
