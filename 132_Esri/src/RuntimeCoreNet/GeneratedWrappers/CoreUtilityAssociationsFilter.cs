/*
 * Wraps one native utility associations filter so managed code can create it, read it and change
 * it. The four constructors each call a different native create entry point, install the returned
 * handle and then let Interop.CheckError throw if native code reported a failure. The properties
 * make the same round trip on every access, with nothing cached on the wrapper. Each one traces
 * the call, invokes native code, wraps or converts the result, keeps this alive with GC.KeepAlive
 * and then checks the error handle. PrivateDestroyHandle releases the native object through its
 * destroy entry point.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace RuntimeCoreNet.GeneratedWrappers
{
internal sealed partial class CoreUtilityAssociationsFilter : CoreWrapperBase
{
	#region P/Invokes
	/// <summary>
	/// Every entry point in this block reports failure through its last parameter. Native code
	/// writes a non-zero error handle there, and the callers pass that value to Interop.CheckError
	/// after the call.
	/// </summary>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilter_create", ExactSpelling = true)]
#pragma warning disable SYSLIB1054 // LibraryImport doesn't currently allow enum parameters and ends up marshaling as int instead of an enum size long, so we use DllImport
	private static extern unsafe IntPtr CoreRT_UtilityAssociationsFilter_create(CoreUtilityAssociationsFilterType filterType, IntPtr* outErrorHandle);
#pragma warning restore SYSLIB1054
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilter_createWithAssetGroup", ExactSpelling = true)]
#pragma warning disable SYSLIB1054 // LibraryImport doesn't currently allow enum parameters and ends up marshaling as int instead of an enum size long, so we use DllImport
	private static extern unsafe IntPtr CoreRT_UtilityAssociationsFilter_createWithAssetGroup(CoreUtilityAssociationsFilterType filterType, IntPtr assetGroup, IntPtr* outErrorHandle);
#pragma warning restore SYSLIB1054
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilter_createWithAssetType", ExactSpelling = true)]
#pragma warning disable SYSLIB1054 // LibraryImport doesn't currently allow enum parameters and ends up marshaling as int instead of an enum size long, so we use DllImport
	private static extern unsafe IntPtr CoreRT_UtilityAssociationsFilter_createWithAssetType(CoreUtilityAssociationsFilterType filterType, IntPtr assetType, IntPtr* outErrorHandle);
#pragma warning restore SYSLIB1054
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilter_createWithNetworkSource", ExactSpelling = true)]
#pragma warning disable SYSLIB1054 // LibraryImport doesn't currently allow enum parameters and ends up marshaling as int instead of an enum size long, so we use DllImport
	private static extern unsafe IntPtr CoreRT_UtilityAssociationsFilter_createWithNetworkSource(CoreUtilityAssociationsFilterType filterType, IntPtr networkSource, IntPtr* outErrorHandle);
#pragma warning restore SYSLIB1054
	/// <summary>
	/// Destroy takes the handle of the filter being released and has no result to return.
	/// </summary>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilter_destroy", ExactSpelling = true)]
	private static extern unsafe void CoreRT_UtilityAssociationsFilter_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilter_getAssetGroup", ExactSpelling = true)]
	private static extern unsafe IntPtr CoreRT_UtilityAssociationsFilter_getAssetGroup(IntPtr thisHandle, IntPtr* outErrorHandle);
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilter_getAssetType", ExactSpelling = true)]
	private static extern unsafe IntPtr CoreRT_UtilityAssociationsFilter_getAssetType(IntPtr thisHandle, IntPtr* outErrorHandle);
	/// <summary>
	/// These getters return a CoreInteropString rather than a managed string, and the properties
	/// below turn it into a string with Interop.ConvertString.
	/// </summary>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilter_getDescription", ExactSpelling = true)]
	private static extern unsafe CoreInteropString CoreRT_UtilityAssociationsFilter_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilter_getFilterType", ExactSpelling = true)]
#pragma warning disable SYSLIB1054 // LibraryImport doesn't currently allow enum parameters and ends up marshaling as int instead of an enum size long, so we use DllImport
	private static extern unsafe CoreUtilityAssociationsFilterType CoreRT_UtilityAssociationsFilter_getFilterType(IntPtr thisHandle, IntPtr* outErrorHandle);
#pragma warning restore SYSLIB1054
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilter_getNetworkSource", ExactSpelling = true)]
	private static extern unsafe IntPtr CoreRT_UtilityAssociationsFilter_getNetworkSource(IntPtr thisHandle, IntPtr* outErrorHandle);
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilter_getTitle", ExactSpelling = true)]
	private static extern unsafe CoreInteropString CoreRT_UtilityAssociationsFilter_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);
	/// <summary>
	/// These two imports take the text as a raw byte pointer and bind to the same setDescription
	/// and setTitle symbols as the string overloads below.
	/// </summary>
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilter_setDescription", ExactSpelling = true)]
	internal static extern unsafe void CoreRT_UtilityAssociationsFilter_setDescriptionNative(IntPtr __thisHandle_native, byte* __value_native, IntPtr* __outErrorHandle_native);
	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_UtilityAssociationsFilter_setTitle", ExactSpelling = true)]
	internal static extern unsafe void CoreRT_UtilityAssociationsFilter_setTitleNative(IntPtr __thisHandle_native, byte* __value_native, IntPtr* __outErrorHandle_native);
	/// <summary>
	/// No EntryPoint is given and ExactSpelling is on, so the method name itself must match the
	/// exported symbol exactly. The string parameter is marshaled as a null-terminated UTF-8
	/// buffer.
	/// </summary>
	[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
	internal static unsafe extern void CoreRT_UtilityAssociationsFilter_setDescription(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
	[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
	internal static unsafe extern void CoreRT_UtilityAssociationsFilter_setTitle(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);


	#endregion // P/Invokes

	/// <summary>
	/// Only stores an existing handle. The public constructors chain here with IntPtr.Zero and
	/// install the real handle later through SetHandle.
	/// </summary>
	private CoreUtilityAssociationsFilter(IntPtr handle)
		: base(handle)
	{
	}


	/// <summary>
	/// Traces the destroy call and then the destroyed handle. Any native error is written into the
	/// caller-supplied errorInfoHandle and is not checked here.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilter_destroy", Handle);
		CoreRT_UtilityAssociationsFilter_destroy(this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, Handle);
	}

	/// <summary>
	/// Empty because this type registers no native callbacks.
	/// </summary>
	protected override void DisposeCallbacks()
	{
	}

	/// <summary>
	/// A zero handle becomes null, so a native getter that yields no filter surfaces as null. Any
	/// other handle gets a new wrapper on each call, and no existing wrapper is looked up or
	/// reused.
	/// </summary>
	internal static CoreUtilityAssociationsFilter PrivateCreateFromHandle(IntPtr handle)
	{
		CoreUtilityAssociationsFilter wrapper = null;
		if (handle != IntPtr.Zero)
		{
			wrapper = new CoreUtilityAssociationsFilter(handle);
		}
		return wrapper;
	}

	/// <summary>
	/// Unlike PrivateCreateFromHandle, this does not test for zero, so passing IntPtr.Zero yields a
	/// wrapper with no native object behind it.
	/// </summary>
	internal static CoreUtilityAssociationsFilter PrivateCreateFromHandleInternal_CoreUtilityAssociationsFilter(IntPtr handle)
	{
		 return new CoreUtilityAssociationsFilter(handle);
	}

	/// <summary>
	/// Creates a native filter of the given type with no asset group, asset type or network source
	/// attached.
	/// </summary>
	public unsafe CoreUtilityAssociationsFilter(CoreUtilityAssociationsFilterType filterType) : this(IntPtr.Zero)
	{
		IntPtr resultHandle;
		IntPtr nativeErrorInfoHandle;
		
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilter_create", IntPtr.Zero);
		resultHandle = CoreRT_UtilityAssociationsFilter_create(filterType, &nativeErrorInfoHandle);
		InteropTrace.Log.EndNativeCall(callId, resultHandle, nativeErrorInfoHandle);

		// The handle is installed before the error check, even when creation failed, so the
		// Dispose below can release whatever native code returned.
		SetHandle(resultHandle);
		if (nativeErrorInfoHandle != IntPtr.Zero)
		{
			// If an exception has been thrown, we don't want this instance to require disposing.
			// CheckError() below will throw the exception, so disposing of this object is safe.
			Dispose();
		}
		// When the error handle is zero this returns normally, and the instance owns the new
		// native filter until it is disposed.
		Interop.CheckError(nativeErrorInfoHandle);
	}

	/// <summary>
	/// The assetGroup wrapper is passed where the import expects an IntPtr, so native create
	/// receives its handle. The asset type and network source overloads follow the same steps.
	/// </summary>
	public unsafe CoreUtilityAssociationsFilter(CoreUtilityAssociationsFilterType filterType, CoreUtilityAssetGroup assetGroup) : this(IntPtr.Zero)
	{
		IntPtr resultHandle;
		IntPtr nativeErrorInfoHandle;
		
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilter_createWithAssetGroup", IntPtr.Zero);
		resultHandle = CoreRT_UtilityAssociationsFilter_createWithAssetGroup(filterType, assetGroup, &nativeErrorInfoHandle);
		InteropTrace.Log.EndNativeCall(callId, resultHandle, nativeErrorInfoHandle);
		// Keeps assetGroup reachable until the native call has returned, so the garbage collector
		// cannot reclaim it while create is still using its handle.
		GC.KeepAlive(assetGroup);

		SetHandle(resultHandle);
		if (nativeErrorInfoHandle != IntPtr.Zero)
		{
			// If an exception has been thrown, we don't want this instance to require disposing.
			// CheckError() below will throw the exception, so disposing of this object is safe.
			Dispose();
		}
		Interop.CheckError(nativeErrorInfoHandle);
	}

	public unsafe CoreUtilityAssociationsFilter(CoreUtilityAssociationsFilterType filterType, CoreUtilityAssetType assetType) : this(IntPtr.Zero)
	{
		IntPtr resultHandle;
		IntPtr nativeErrorInfoHandle;
		
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilter_createWithAssetType", IntPtr.Zero);
		resultHandle = CoreRT_UtilityAssociationsFilter_createWithAssetType(filterType, assetType, &nativeErrorInfoHandle);
		InteropTrace.Log.EndNativeCall(callId, resultHandle, nativeErrorInfoHandle);
		GC.KeepAlive(assetType);

		SetHandle(resultHandle);
		if (nativeErrorInfoHandle != IntPtr.Zero)
		{
			// If an exception has been thrown, we don't want this instance to require disposing.
			// CheckError() below will throw the exception, so disposing of this object is safe.
			Dispose();
		}
		Interop.CheckError(nativeErrorInfoHandle);
	}

	public unsafe CoreUtilityAssociationsFilter(CoreUtilityAssociationsFilterType filterType, CoreUtilityNetworkSource networkSource) : this(IntPtr.Zero)
	{
		IntPtr resultHandle;
		IntPtr nativeErrorInfoHandle;
		
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilter_createWithNetworkSource", IntPtr.Zero);
		resultHandle = CoreRT_UtilityAssociationsFilter_createWithNetworkSource(filterType, networkSource, &nativeErrorInfoHandle);
		InteropTrace.Log.EndNativeCall(callId, resultHandle, nativeErrorInfoHandle);
		GC.KeepAlive(networkSource);

		SetHandle(resultHandle);
		if (nativeErrorInfoHandle != IntPtr.Zero)
		{
			// If an exception has been thrown, we don't want this instance to require disposing.
			// CheckError() below will throw the exception, so disposing of this object is safe.
			Dispose();
		}
		Interop.CheckError(nativeErrorInfoHandle);
	}

	/// <summary>
	/// Each read goes to native code again. The raw handle is traced before it is wrapped.
	/// </summary>
	public unsafe CoreUtilityAssetGroup AssetGroup
	{
		get
		{
			IntPtr nativeErrorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilter_getAssetGroup", Handle);
			var __result__ = CoreRT_UtilityAssociationsFilter_getAssetGroup(this, &nativeErrorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, __result__, nativeErrorInfoHandle);
			CoreUtilityAssetGroup result = CoreUtilityAssetGroup.PrivateCreateFromHandle(__result__);
			GC.KeepAlive(this);
    		// The error check comes after wrapping and after GC.KeepAlive(this). As a result, the
    		// instance stays alive through the whole native call even when an exception follows.
    		Interop.CheckError(nativeErrorInfoHandle);

			return result;
		}
	}

	public unsafe CoreUtilityAssetType AssetType
	{
		get
		{
			IntPtr nativeErrorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilter_getAssetType", Handle);
			var __result__ = CoreRT_UtilityAssociationsFilter_getAssetType(this, &nativeErrorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, __result__, nativeErrorInfoHandle);
			CoreUtilityAssetType result = CoreUtilityAssetType.PrivateCreateFromHandle(__result__);
			GC.KeepAlive(this);
    		Interop.CheckError(nativeErrorInfoHandle);

			return result;
		}
	}

	/// <summary>
	/// Description is read and written through separate native entry points, and its value is never
	/// stored on the managed side.
	/// </summary>
	public unsafe string Description
	{
		get
		{
			IntPtr nativeErrorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilter_getDescription", Handle);
			var __result__ = CoreRT_UtilityAssociationsFilter_getDescription(this, &nativeErrorInfoHandle);
			// The string is converted before EndNativeCall. The trace receives IntPtr.Zero as its
			// result because the returned value is text, not a handle.
			string result = Interop.ConvertString(__result__);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfoHandle);
			GC.KeepAlive(this);
    		Interop.CheckError(nativeErrorInfoHandle);

			return result;
		}
		set
		{
			IntPtr nativeErrorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilter_setDescription", Handle);
			// The value goes through Interop.PassStringToCore first and is then marshaled as UTF-8
			// by the string overload of setDescription.
			CoreRT_UtilityAssociationsFilter_setDescription(this, Interop.PassStringToCore(value), &nativeErrorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfoHandle);
			GC.KeepAlive(this);
    		Interop.CheckError(nativeErrorInfoHandle);

		}
	}

	/// <summary>
	/// The enum comes straight back from native code with no conversion. It uses DllImport for the
	/// same enum-marshaling reason given on the create imports.
	/// </summary>
	public unsafe CoreUtilityAssociationsFilterType FilterType
	{
		get
		{
			IntPtr nativeErrorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilter_getFilterType", Handle);
			var __result__ = CoreRT_UtilityAssociationsFilter_getFilterType(this, &nativeErrorInfoHandle);
			// IntPtr.Zero is traced as the result because an enum value is not a handle.
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfoHandle);
			GC.KeepAlive(this);
    		Interop.CheckError(nativeErrorInfoHandle);

			return __result__;
		}
	}

	public unsafe CoreUtilityNetworkSource NetworkSource
	{
		get
		{
			IntPtr nativeErrorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilter_getNetworkSource", Handle);
			var __result__ = CoreRT_UtilityAssociationsFilter_getNetworkSource(this, &nativeErrorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, __result__, nativeErrorInfoHandle);
			CoreUtilityNetworkSource result = CoreUtilityNetworkSource.PrivateCreateFromHandle(__result__);
			GC.KeepAlive(this);
    		Interop.CheckError(nativeErrorInfoHandle);

			return result;
		}
	}

	/// <summary>
	/// Title follows the same read and write pattern as Description, through its own pair of entry
	/// points.
	/// </summary>
	public unsafe string Title
	{
		get
		{
			IntPtr nativeErrorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilter_getTitle", Handle);
			var __result__ = CoreRT_UtilityAssociationsFilter_getTitle(this, &nativeErrorInfoHandle);
			string result = Interop.ConvertString(__result__);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfoHandle);
			GC.KeepAlive(this);
    		Interop.CheckError(nativeErrorInfoHandle);

			return result;
		}
		set
		{
			IntPtr nativeErrorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityAssociationsFilter_setTitle", Handle);
			CoreRT_UtilityAssociationsFilter_setTitle(this, Interop.PassStringToCore(value), &nativeErrorInfoHandle);
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, nativeErrorInfoHandle);
			GC.KeepAlive(this);
    		Interop.CheckError(nativeErrorInfoHandle);

		}
	}
}
}
