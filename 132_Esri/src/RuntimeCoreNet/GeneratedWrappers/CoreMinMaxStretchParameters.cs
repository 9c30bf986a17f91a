using System;

#pragma warning disable 1591 // do not warn if XML comments are missing

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// Stretch parameters derived from minimum and maximum pixel values.
	/// </summary>
	internal sealed class CoreMinMaxStretchParameters : CoreStretchParameters
	{
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MinMaxStretchParameters_createWithMinValuesAndMaxValues", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_MinMaxStretchParameters_createWithMinValuesAndMaxValues(
			nint minValues,
			nint maxValues,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MinMaxStretchParameters_getMaxValues", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_MinMaxStretchParameters_getMaxValues(
			nint thisHandle,
			nint* outErrorHandle);
			
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MinMaxStretchParameters_getMinValues", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_MinMaxStretchParameters_getMinValues(
			nint thisHandle,
			nint* outErrorHandle);
			

		// This constructor is called by all the factory methods and is "trusting"
		// that the handle we're given is valid and the handle is for the right sub-class.
		private CoreMinMaxStretchParameters(nint handle)
			: base(handle)
		{
		}

		/// <summary>Used internally by the auto-generated code.</summary>
		internal static CoreMinMaxStretchParameters? PrivateCreateFromHandle(nint handle)
		{
			// A zero handle means native code returned no object, so callers get null instead of a
			// wrapper around nothing.
			CoreMinMaxStretchParameters? result = null;
			if (handle != System.IntPtr.Zero)
			{
				result = new CoreMinMaxStretchParameters(handle);
			}
			return result;
		}

		/// <summary>
		/// Used internally by the auto-generated code.
		/// </summary>
		internal static CoreMinMaxStretchParameters PrivateCreateFromHandleInternal_CoreMinMaxStretchParameters(nint handle)
		{
			// Call the constructor directly.
			return new CoreMinMaxStretchParameters(handle);
		}
		
		/// <summary>
		/// Creates stretch parameters derived from minimum and maximum pixel values.
		/// </summary>
		public unsafe CoreMinMaxStretchParameters(CoreVector minValues, CoreVector maxValues) : this(System.IntPtr.Zero)
		{
			nint __result_native;
			nint __outErrorHandle_native;
			long callId;
		
			// Nothing exists yet, so the call is logged with a zero handle. The constructor chains
			// to this(IntPtr.Zero) and only takes ownership through SetHandle.
			callId = InteropTrace.Log.BeginNativeCall("CoreRT_MinMaxStretchParameters_createWithMinValuesAndMaxValues", System.IntPtr.Zero);
			__result_native = CoreRT_MinMaxStretchParameters_createWithMinValuesAndMaxValues((nint)(CoreWrapperBase)minValues, (nint)(CoreWrapperBase)maxValues, &__outErrorHandle_native);
			InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);

			// Only the raw handles of minValues and maxValues reach native code, so both wrappers
			// are kept alive until the call returns. Otherwise they could be finalized and their
			// native objects released mid-call.
			GC.KeepAlive(minValues);
			GC.KeepAlive(maxValues);
			
			// The handle is taken before the error check so that Dispose below has the new native
			// object to release.
			SetHandle(__result_native);
			
			if (__outErrorHandle_native != System.IntPtr.Zero)
			{
				// On error the instance is disposed before CheckError throws, so the caller never
				// receives a half-built object.
				Dispose(); // On failure, release the handle we just made.
			}
			
			Interop.CheckError(__outErrorHandle_native);

		}


		/// <summary>
		/// The maximum pixel value from which the stretch parameters were derived.
		/// </summary>
		public unsafe CoreArray? MaxValues
		{
			get
			{
				nint __result_native;
				nint __outErrorHandle_native;
				long callId;
			
				callId = InteropTrace.Log.BeginNativeCall("CoreRT_MinMaxStretchParameters_getMaxValues", Handle);
				__result_native = CoreRT_MinMaxStretchParameters_getMaxValues((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
				
				// The result is wrapped before the error check, and a zero result becomes null
				// instead of a wrapper.
				CoreArray? __result = CoreArray.PrivateCreateFromHandle(__result_native);

				// As in the constructor, this wrapper must outlive the native getter that is using
				// its handle.
				GC.KeepAlive(this);
				
				Interop.CheckError(__outErrorHandle_native);
				

				return __result;
			}
		}
		
		/// <summary>
		/// The minimum pixel value from which the stretch parameters were derived.
		/// </summary>
		public unsafe CoreArray? MinValues
		{
			get
			{
				nint __result_native;
				nint __outErrorHandle_native;
				long callId;
			
				callId = InteropTrace.Log.BeginNativeCall("CoreRT_MinMaxStretchParameters_getMinValues", Handle);
				__result_native = CoreRT_MinMaxStretchParameters_getMinValues((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
				InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
				
				CoreArray? __result = CoreArray.PrivateCreateFromHandle(__result_native);

				GC.KeepAlive(this);
				
				Interop.CheckError(__outErrorHandle_native);
				

				return __result;
			}
		}
	}
}
#pragma warning restore 1591
