/*
 * Wraps a native UTM grid object: the public constructor asks the native library to create one and
 * stores the returned handle, while the two static factories wrap handles that already exist.
 */
using System;using System.Drawing;using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming

namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed partial class CoreUTMGrid : CoreGrid
{
	private CoreUTMGrid(IntPtr handle) : base(handle)
	{
	}
	
	[global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial IntPtr CoreRT_UTMGrid_create(IntPtr* outErrorHandle);

	/// <summary>
	/// Returns null for a zero handle, so a missing native object stays null on the managed side;
	/// the Internal variant below wraps any handle, zero included, without this check.
	/// </summary>
	internal static CoreUTMGrid? PrivateCreateFromHandle(IntPtr handle)
	{
		CoreUTMGrid? result = null;
		if (handle != IntPtr.Zero)
		{
			result = new CoreUTMGrid(handle);
		}
		return result;
	}
	
	internal static CoreUTMGrid PrivateCreateFromHandleInternal_CoreUTMGrid(IntPtr handle)
	{
		return new CoreUTMGrid(handle);
	}

	public unsafe CoreUTMGrid() : this(System.IntPtr.Zero)
	{
		IntPtr result, errorInfoPtr;
		var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_UTMGrid_create", System.IntPtr.Zero);
		result = CoreRT_UTMGrid_create(&errorInfoPtr);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, result, errorInfoPtr);
		this.SetHandle(result);
		if (errorInfoPtr != System.IntPtr.Zero)
		{
			this.Dispose();
		}
		RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(errorInfoPtr, true);
	}
}
