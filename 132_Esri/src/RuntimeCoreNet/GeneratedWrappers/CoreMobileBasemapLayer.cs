using System;

#pragma warning disable 1591 // do not warn if XML comments are missing

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// A layer that displays a basemap offline.
	/// </summary>
	internal sealed class CoreMobileBasemapLayer : CoreLayer
	{
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileBasemapLayer_getPath", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe CoreInteropString CoreRT_MobileBasemapLayer_getPath(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MobileBasemapLayer_getSublayerIds", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_MobileBasemapLayer_getSublayerIds(
			nint thisHandle,
			nint* outErrorHandle);
			

		// This constructor is called by all the factory methods and is "trusting"
		// that the handle we're given is valid and the handle is for the right sub-class.
		private CoreMobileBasemapLayer(nint handle)
			: base(handle)
		{
		}

		// This constructor is called by the factory method that uses ref-counting. This
		// constructor is "trusting" that the handle we're given is valid and the handle is
		// for the right sub-class, and that the instance ID is correct as well.
		private CoreMobileBasemapLayer(nint handle, long instanceId)
			: base(handle, instanceId)
		{
		}
	
		/// <summary>Used internally by the auto-generated code.</summary>
		internal static CoreMobileBasemapLayer? PrivateCreateFromHandle(nint handle)
		{
			CoreMobileBasemapLayer? result = null;
			// A zero handle yields null and skips the reference-table lookup.
			if (handle != System.IntPtr.Zero)
			{
				// An existing managed wrapper for this native instance is reused, so one native
				// layer maps to one wrapper. A new one is made only when the table has no entry of
				// this type for the handle and instance ID.
				long instanceId = GetCoreInstanceId(handle);
				result = FromReferenceTable(handle, instanceId) as CoreMobileBasemapLayer ?? 
					new CoreMobileBasemapLayer(handle, instanceId);
			}
			return result;
		}

		/// <summary>
		/// Used internally by the auto-generated code.
		/// </summary>
		internal static CoreMobileBasemapLayer PrivateCreateFromHandleInternal_CoreMobileBasemapLayer(nint handle, long instanceId)
		{
			// The instance was just created by the native code, so we don't
			// need to check the ref table. Just call the constructor directly and give it
			// the instance ID.
			return new CoreMobileBasemapLayer(handle, instanceId);
		}
		

		/// <summary>
		/// The path to the layer content for the basemap.
		/// </summary>
		public unsafe string Path
		{
			get
			{
				nint errorHandle;
				long callId;
			
				callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileBasemapLayer_getPath", Handle);
				// The native result is a string, not an object handle, so the trace ends with a
				// zero handle. The string is converted before the error is checked.
				string __result = Interop.ConvertString(CoreRT_MobileBasemapLayer_getPath((nint)(CoreWrapperBase)this, &errorHandle));
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);				
				GC.KeepAlive(this);
				
				Interop.CheckError(errorHandle);
				

				return __result;
			}
		}

		/// <summary>
		/// If the layer content contains multiple sublayers, such as map image layers or feature layers, then this property contains an array with the sublayer ids. If the content only has one layer, then this will be empty.
		/// Sublayer ids must be greater than or equal to 0.
		/// </summary>
		public unsafe CoreArray? SublayerIds
		{
			get
			{
				nint __result_native;
				nint errorHandle;
				long callId;
			
				callId = InteropTrace.Log.BeginNativeCall("CoreRT_MobileBasemapLayer_getSublayerIds", Handle);
				__result_native = CoreRT_MobileBasemapLayer_getSublayerIds((nint)(CoreWrapperBase)this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, __result_native, errorHandle);
				
				// A zero handle becomes null. An array that exists but is empty is what a
				// single-layer basemap returns.
				CoreArray? __result = CoreArray.PrivateCreateFromHandle(__result_native);

				// Keeps this wrapper alive until the native getter has returned, because only its
				// raw handle was passed.
				GC.KeepAlive(this);
				
				Interop.CheckError(errorHandle);
				

				return __result;
			}
		}
	}
}
#pragma warning restore 1591
