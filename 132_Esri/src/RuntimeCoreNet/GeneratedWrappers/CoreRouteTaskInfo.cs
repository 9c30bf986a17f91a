/*
 * Reads the routing settings and capabilities held by a native route task info object through a
 * set of read-only properties. Every getter calls one native export, passing the wrapper itself
 * where an IntPtr is expected, so it relies on an implicit conversion of the wrapper to IntPtr.
 * Each call is bracketed by InteropTrace begin and end records and then checked with
 * Interop.CheckError. Handle results are wrapped in managed wrappers, and strings go through
 * Interop.ConvertString. Instances come only from the two static factories, and the native object
 * is released through PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>Describes the rules and restrictions for requesting routes from a network analysis service.</summary>
	internal sealed class CoreRouteTaskInfo: CoreWrapperBase
	{
		/// <summary>
		/// Native destructor for the handle; its only caller here is PrivateDestroyHandle, which
		/// forwards the caller's error slot instead of a local one.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_destroy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_RouteTaskInfo_destroy(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		/// <summary>
		/// Exports declared with an IntPtr result return a native object handle, which the matching
		/// getter wraps with that type's PrivateCreateFromHandle; every export takes an out pointer
		/// that receives an error handle.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getAccumulateAttributeNames", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_RouteTaskInfo_getAccumulateAttributeNames(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getCostAttributes", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_RouteTaskInfo_getCostAttributes(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		/// <summary>
		/// The string comes back as a CoreInteropString struct by value and is turned into a
		/// managed string by Interop.ConvertString inside the getter.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getDefaultTravelModeName", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_RouteTaskInfo_getDefaultTravelModeName(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getDirectionsDistanceUnits", ExactSpelling = true)]
		private static extern unsafe CoreUnitSystem CoreRT_RouteTaskInfo_getDirectionsDistanceUnits(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getDirectionsLanguage", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_RouteTaskInfo_getDirectionsLanguage(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getDirectionsStyle", ExactSpelling = true)]
		private static extern unsafe CoreDirectionsStyle CoreRT_RouteTaskInfo_getDirectionsStyle(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getDirectionsSupport", ExactSpelling = true)]
		private static extern unsafe CoreNetworkDirectionsSupport CoreRT_RouteTaskInfo_getDirectionsSupport(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		/// <summary>
		/// Boolean flags cross the boundary as a signed byte; the getters treat any nonzero value
		/// as true.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getFindBestSequence", ExactSpelling = true)]
		private static extern unsafe sbyte CoreRT_RouteTaskInfo_getFindBestSequence(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getMaxLocatingDistance", ExactSpelling = true)]
		private static extern unsafe double CoreRT_RouteTaskInfo_getMaxLocatingDistance(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getNetworkName", ExactSpelling = true)]
		private static extern unsafe CoreInteropString CoreRT_RouteTaskInfo_getNetworkName(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getOutputSpatialReference", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_RouteTaskInfo_getOutputSpatialReference(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getPreserveFirstStop", ExactSpelling = true)]
		private static extern unsafe sbyte CoreRT_RouteTaskInfo_getPreserveFirstStop(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getPreserveLastStop", ExactSpelling = true)]
		private static extern unsafe sbyte CoreRT_RouteTaskInfo_getPreserveLastStop(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getRestrictionAttributes", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_RouteTaskInfo_getRestrictionAttributes(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getRouteShapeType", ExactSpelling = true)]
		private static extern unsafe CoreRouteShapeType CoreRT_RouteTaskInfo_getRouteShapeType(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getStartTime", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_RouteTaskInfo_getStartTime(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getSupportedLanguages", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_RouteTaskInfo_getSupportedLanguages(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getSupportedRestrictionUsageParameterValues", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_RouteTaskInfo_getSupportedRestrictionUsageParameterValues(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getSupportsRerouting", ExactSpelling = true)]
		private static extern unsafe sbyte CoreRT_RouteTaskInfo_getSupportsRerouting(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_RouteTaskInfo_getTravelModes", ExactSpelling = true)]
		private static extern unsafe IntPtr CoreRT_RouteTaskInfo_getTravelModes(
			IntPtr thisHandle,
			IntPtr* _out_error_handle);

		/// <summary>
		/// Private so that wrappers are created only through PrivateCreateFromHandle or
		/// PrivateCreateFromHandleInternal_CoreRouteTaskInfo.
		/// </summary>
		private CoreRouteTaskInfo(IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Writes a BeginNativeCall trace record, calls the native destructor, then logs
		/// HandleDestroyed with the same call id. No Interop.CheckError runs here, so any error
		/// written through errorInfoHandle is left for the caller to inspect.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
		{
			Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_destroy", Handle);
			CoreRT_RouteTaskInfo_destroy(
			 this,
			errorInfoHandle);
			InteropTrace.Log.HandleDestroyed(callId, Handle);
		}

		/// <summary>
		/// The class registers no native callbacks, so there is nothing to release here.
		/// </summary>
		protected override void DisposeCallbacks()
		{ }

		/// <summary>
		/// Maps a zero handle to null, so getters whose native call returns no object yield null
		/// instead of a wrapper around IntPtr.Zero.
		/// </summary>
		internal static CoreRouteTaskInfo PrivateCreateFromHandle(IntPtr handle)
		{
		 	CoreRouteTaskInfo ret = null;
		 	if (handle != IntPtr.Zero)
		 	{
		 		ret = new CoreRouteTaskInfo(handle);
		 	}
		 	return ret;
		}

		/// <summary>
		/// Unlike PrivateCreateFromHandle, this skips the zero check and always builds a wrapper,
		/// even for IntPtr.Zero.
		/// </summary>
		internal static CoreRouteTaskInfo PrivateCreateFromHandleInternal_CoreRouteTaskInfo(IntPtr handle)
		{
			return new CoreRouteTaskInfo(handle);
		}

		/// <summary>
		/// Names returned as a CoreArray; null when the native side returns a zero handle.
		/// </summary>
		public unsafe CoreArray AccumulateAttributeNames
		{
	        get
			{
				// Left unassigned in C#; the native call writes the error handle through the
				// pointer before any read.
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getAccumulateAttributeNames", Handle);
				IntPtr __ret = CoreRT_RouteTaskInfo_getAccumulateAttributeNames(
					this,
					&_out_error_handle);
				// The returned handle goes into the trace record together with the error handle,
				// so the log shows both the result and any failure.
				InteropTrace.Log.EndNativeCall(callId, __ret, _out_error_handle);
				// The result is wrapped before the error is checked; if CheckError throws, the
				// caller never receives this wrapper.
				CoreArray ret = CoreArray.PrivateCreateFromHandle(__ret);
				// Keeps this wrapper reachable until the native call has finished, so its handle
				// cannot be released during the call by finalization.
				GC.KeepAlive(this);
				// Interop.CheckError examines the error handle written by the native call after
				// tracing and wrapping. Every getter in the class passes true here.
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// Returned as a CoreDictionary wrapper, or null for a zero handle.
		/// </summary>
		public unsafe CoreDictionary CostAttributes
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getCostAttributes", Handle);
				IntPtr __ret = CoreRT_RouteTaskInfo_getCostAttributes(
					this,
					&_out_error_handle);
				InteropTrace.Log.EndNativeCall(callId, __ret, _out_error_handle);
				CoreDictionary ret = CoreDictionary.PrivateCreateFromHandle(__ret);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// Same call sequence as the handle getters, except that the string is converted directly
		/// from the native return value.
		/// </summary>
		public unsafe string DefaultTravelModeName
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getDefaultTravelModeName", Handle);
				string ret = Interop.ConvertString(CoreRT_RouteTaskInfo_getDefaultTravelModeName(
					this,
					&_out_error_handle));
				// The result is a string rather than a handle, so default(IntPtr) is logged in its
				// place.
				InteropTrace.Log.EndNativeCall(callId, default(IntPtr), _out_error_handle);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// The enum value is returned as is from the native call; no handle is involved, so
		/// default(IntPtr) is traced.
		/// </summary>
		public unsafe CoreUnitSystem DirectionsDistanceUnits
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getDirectionsDistanceUnits", Handle);
				CoreUnitSystem ret = CoreRT_RouteTaskInfo_getDirectionsDistanceUnits(
					this,
					&_out_error_handle);
				InteropTrace.Log.EndNativeCall(callId, default(IntPtr), _out_error_handle);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// The native string result is converted by Interop.ConvertString before the trace end
		/// record and the error check.
		/// </summary>
		public unsafe string DirectionsLanguage
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getDirectionsLanguage", Handle);
				string ret = Interop.ConvertString(CoreRT_RouteTaskInfo_getDirectionsLanguage(
					this,
					&_out_error_handle));
				InteropTrace.Log.EndNativeCall(callId, default(IntPtr), _out_error_handle);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// Enum result passed straight through from native code.
		/// </summary>
		public unsafe CoreDirectionsStyle DirectionsStyle
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getDirectionsStyle", Handle);
				CoreDirectionsStyle ret = CoreRT_RouteTaskInfo_getDirectionsStyle(
					this,
					&_out_error_handle);
				InteropTrace.Log.EndNativeCall(callId, default(IntPtr), _out_error_handle);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// Enum result passed straight through from native code.
		/// </summary>
		public unsafe CoreNetworkDirectionsSupport DirectionsSupport
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getDirectionsSupport", Handle);
				CoreNetworkDirectionsSupport ret = CoreRT_RouteTaskInfo_getDirectionsSupport(
					this,
					&_out_error_handle);
				InteropTrace.Log.EndNativeCall(callId, default(IntPtr), _out_error_handle);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// The sbyte is compared with zero. A native result of 1 or -1 gives true, and 0 gives
		/// false.
		/// </summary>
		public unsafe bool FindBestSequence
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getFindBestSequence", Handle);
				bool ret = CoreRT_RouteTaskInfo_getFindBestSequence(
					this,
					&_out_error_handle) != 0;
				InteropTrace.Log.EndNativeCall(callId, default(IntPtr), _out_error_handle);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// The double is returned unchanged; no unit or range conversion is applied on the managed
		/// side.
		/// </summary>
		public unsafe double MaxLocatingDistance
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getMaxLocatingDistance", Handle);
				double ret = CoreRT_RouteTaskInfo_getMaxLocatingDistance(
					this,
					&_out_error_handle);
				InteropTrace.Log.EndNativeCall(callId, default(IntPtr), _out_error_handle);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// String getter with the same convert, trace, keep-alive and error-check sequence as
		/// DefaultTravelModeName.
		/// </summary>
		public unsafe string NetworkName
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getNetworkName", Handle);
				string ret = Interop.ConvertString(CoreRT_RouteTaskInfo_getNetworkName(
					this,
					&_out_error_handle));
				InteropTrace.Log.EndNativeCall(callId, default(IntPtr), _out_error_handle);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// Wrapped with CoreSpatialReference.PrivateCreateFromHandle, so a zero handle from native
		/// code gives null.
		/// </summary>
		public unsafe CoreSpatialReference OutputSpatialReference
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getOutputSpatialReference", Handle);
				IntPtr __ret = CoreRT_RouteTaskInfo_getOutputSpatialReference(
					this,
					&_out_error_handle);
				InteropTrace.Log.EndNativeCall(callId, __ret, _out_error_handle);
				CoreSpatialReference ret = CoreSpatialReference.PrivateCreateFromHandle(__ret);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// Nonzero sbyte maps to true, zero to false.
		/// </summary>
		public unsafe bool PreserveFirstStop
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getPreserveFirstStop", Handle);
				bool ret = CoreRT_RouteTaskInfo_getPreserveFirstStop(
					this,
					&_out_error_handle) != 0;
				InteropTrace.Log.EndNativeCall(callId, default(IntPtr), _out_error_handle);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// Nonzero sbyte maps to true, zero to false.
		/// </summary>
		public unsafe bool PreserveLastStop
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getPreserveLastStop", Handle);
				bool ret = CoreRT_RouteTaskInfo_getPreserveLastStop(
					this,
					&_out_error_handle) != 0;
				InteropTrace.Log.EndNativeCall(callId, default(IntPtr), _out_error_handle);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// Returned as a CoreDictionary wrapper, or null for a zero handle.
		/// </summary>
		public unsafe CoreDictionary RestrictionAttributes
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getRestrictionAttributes", Handle);
				IntPtr __ret = CoreRT_RouteTaskInfo_getRestrictionAttributes(
					this,
					&_out_error_handle);
				InteropTrace.Log.EndNativeCall(callId, __ret, _out_error_handle);
				CoreDictionary ret = CoreDictionary.PrivateCreateFromHandle(__ret);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// Enum result passed straight through from native code.
		/// </summary>
		public unsafe CoreRouteShapeType RouteShapeType
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getRouteShapeType", Handle);
				CoreRouteShapeType ret = CoreRT_RouteTaskInfo_getRouteShapeType(
					this,
					&_out_error_handle);
				InteropTrace.Log.EndNativeCall(callId, default(IntPtr), _out_error_handle);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// The native result is a handle wrapped as a CoreDateTime, not a value type, so a zero
		/// handle gives null.
		/// </summary>
		public unsafe CoreDateTime StartTime
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getStartTime", Handle);
				IntPtr __ret = CoreRT_RouteTaskInfo_getStartTime(
					this,
					&_out_error_handle);
				InteropTrace.Log.EndNativeCall(callId, __ret, _out_error_handle);
				CoreDateTime ret = CoreDateTime.PrivateCreateFromHandle(__ret);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// CoreArray wrapper around the returned handle, or null when the handle is zero.
		/// </summary>
		public unsafe CoreArray SupportedLanguages
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getSupportedLanguages", Handle);
				IntPtr __ret = CoreRT_RouteTaskInfo_getSupportedLanguages(
					this,
					&_out_error_handle);
				InteropTrace.Log.EndNativeCall(callId, __ret, _out_error_handle);
				CoreArray ret = CoreArray.PrivateCreateFromHandle(__ret);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// CoreArray wrapper around the returned handle, or null when the handle is zero.
		/// </summary>
		public unsafe CoreArray SupportedRestrictionUsageParameterValues
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getSupportedRestrictionUsageParameterValues", Handle);
				IntPtr __ret = CoreRT_RouteTaskInfo_getSupportedRestrictionUsageParameterValues(
					this,
					&_out_error_handle);
				InteropTrace.Log.EndNativeCall(callId, __ret, _out_error_handle);
				CoreArray ret = CoreArray.PrivateCreateFromHandle(__ret);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// Nonzero sbyte maps to true, zero to false.
		/// </summary>
		public unsafe bool SupportsRerouting
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getSupportsRerouting", Handle);
				bool ret = CoreRT_RouteTaskInfo_getSupportsRerouting(
					this,
					&_out_error_handle) != 0;
				InteropTrace.Log.EndNativeCall(callId, default(IntPtr), _out_error_handle);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}

		/// <summary>
		/// CoreArray wrapper around the returned handle, or null when the handle is zero; each read
		/// makes a fresh native call and builds a new wrapper.
		/// </summary>
		public unsafe CoreArray TravelModes
		{
	        get
			{
				IntPtr _out_error_handle;
				Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_RouteTaskInfo_getTravelModes", Handle);
				IntPtr __ret = CoreRT_RouteTaskInfo_getTravelModes(
					this,
					&_out_error_handle);
				InteropTrace.Log.EndNativeCall(callId, __ret, _out_error_handle);
				CoreArray ret = CoreArray.PrivateCreateFromHandle(__ret);
				GC.KeepAlive(this);
				Interop.CheckError(_out_error_handle, true);
				return ret;
			}
		}
	}
}
