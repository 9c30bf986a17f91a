/*
 * Wraps a native object describing the basemap styles service and exposes its URL, version string
 * and styles list as read-only properties. Every getter calls into native code on each access. The
 * object registers no callbacks, so disposal only destroys the native handle through
 * PrivateDestroyHandle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// Information about the basemap styles service.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	internal sealed class CoreBasemapStylesServiceInfo : CoreWrapperBase 
	{
		#region Interop methods

		/// <summary>
		/// Each import takes the native handle and a pointer that receives an error handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_BasemapStylesServiceInfo_destroy(System.IntPtr thisHandle, System.IntPtr* errorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe IntPtr CoreRT_BasemapStylesServiceInfo_getStylesInfo(System.IntPtr thisHandle, System.IntPtr* errorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe CoreInteropString CoreRT_BasemapStylesServiceInfo_getURL(System.IntPtr thisHandle, System.IntPtr* errorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe CoreInteropString CoreRT_BasemapStylesServiceInfo_getVersion(System.IntPtr thisHandle, System.IntPtr* errorHandle);

		#endregion

		#region Constructors
       
		/// <summary>
		/// Private; instances come only from the two factory methods.
		/// </summary>
		private CoreBasemapStylesServiceInfo(IntPtr handle) : base(handle) { }

		#endregion

		#region Overrides

		/// <summary>
		/// Called by the base class during disposal to release the native object, reporting failure
		/// through the given error pointer.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesServiceInfo_destroy", this.Handle );
			CoreRT_BasemapStylesServiceInfo_destroy( this, errorInfoHandle );
			// The destruction is traced with the same handle that was passed to destroy.
			InteropTrace.Log.HandleDestroyed( callId, this.Handle );
		}

		/// <summary>
		/// Empty because this type registers no native callbacks.
		/// </summary>
		protected override void DisposeCallbacks()
		{
		}

		#endregion

		//  *** Native handle carrying constructors should be internal (or private to the object being instantiated) ***

		internal static new CoreBasemapStylesServiceInfo? PrivateCreateFromHandle(IntPtr handle)
		{
			CoreBasemapStylesServiceInfo? instance = null;
			// A zero handle gives null, which is how Info on the service yields null when no info
			// object comes back.
			if (handle != System.IntPtr.Zero)
				instance = new CoreBasemapStylesServiceInfo(handle);
			return instance;
		}

		/// <summary>
		/// Always constructs a wrapper, including for a zero handle.
		/// </summary>
		internal static new CoreBasemapStylesServiceInfo PrivateCreateFromHandleInternal_CoreBasemapStylesServiceInfo(IntPtr handle)
		{
			return new CoreBasemapStylesServiceInfo(handle);
		}

		#region public properties

      public unsafe string URL
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesServiceInfo_getURL", this.Handle );
				// The string is converted to managed form before the error slot is checked, as in
				// the other string getter.
				var result = Interop.ConvertString(CoreRT_BasemapStylesServiceInfo_getURL( this, &errorHandle));
				InteropTrace.Log.EndNativeCall( callId, System.IntPtr.Zero, errorHandle );
				System.GC.KeepAlive( this );
				Interop.CheckError(errorHandle, true, new GCHandle());
				return result;
			}
		}
      public unsafe CoreArray StylesInfo
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesServiceInfo_getStylesInfo", this.Handle );
				IntPtr result = CoreRT_BasemapStylesServiceInfo_getStylesInfo( this, &errorHandle);
				InteropTrace.Log.EndNativeCall( callId, result, errorHandle );
				// Wrapped as a CoreArray whose element type this signature does not state.
				CoreArray wrappedResult = CoreArray.PrivateCreateFromHandle(result);
				System.GC.KeepAlive( this );
				Interop.CheckError(errorHandle, true, new GCHandle());
				return wrappedResult;
			}
		}
      /// <summary>
      /// Read from native code on each access; nothing is cached.
      /// </summary>
      public unsafe string Version
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BasemapStylesServiceInfo_getVersion", this.Handle );
				var result = Interop.ConvertString(CoreRT_BasemapStylesServiceInfo_getVersion( this, &errorHandle));
				InteropTrace.Log.EndNativeCall( callId, System.IntPtr.Zero, errorHandle );
				System.GC.KeepAlive( this );
				Interop.CheckError(errorHandle, true, new GCHandle());
				return result;
			}
		}
		#endregion

		#region Callback setup

		#endregion
		#region Public methods
		#endregion
	}
}
