/*
 * Exposes the read-only details of a native WFS service description: title, description, keywords
 * and layer infos. The constructor is private, so instances come only from the two internal
 * factory methods, for example through CoreWFSService.ServiceInfo. Each property makes its own
 * native call with the usual trace, KeepAlive and error-check sequence. Strings are converted to
 * managed strings, and arrays come back wrapped as CoreArray. The type registers no native
 * callbacks.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;
using System.Net.Http;
using System.Net.Http.Json;
using System.Collections.Concurrent;
using System.Text.Json;

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers {
internal sealed class CoreWFSServiceInfo : CoreWrapperBase
{
	#region private members

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSServiceInfo_destroy", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_WFSServiceInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSServiceInfo_getDescription", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe CoreInteropString CoreRT_WFSServiceInfo_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSServiceInfo_getKeywords", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_WFSServiceInfo_getKeywords(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSServiceInfo_getLayerInfos", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe IntPtr CoreRT_WFSServiceInfo_getLayerInfos(IntPtr thisHandle, IntPtr* outErrorHandle);

	[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_WFSServiceInfo_getTitle", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe CoreInteropString CoreRT_WFSServiceInfo_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);

	private CoreWFSServiceInfo(IntPtr handle) : base(handle)
	{
	}

	/// <summary>
	/// Destroys the native object using the caller's error slot, and the trace records the handle
	/// as destroyed.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
	{
		var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSServiceInfo_destroy", this.Handle);
		CoreRT_WFSServiceInfo_destroy(this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, this.Handle);
	}

	/// <summary>
	/// Left empty because this type never registers native callbacks, so there is nothing to
	/// unregister.
	/// </summary>
	protected override void DisposeCallbacks()
	{
	}

	#region PrivateCreateFromHandle Methods

	/// <summary>
	/// A zero handle maps to null; any other handle gets a fresh wrapper, even if the same handle
	/// was wrapped before.
	/// </summary>
	internal new static CoreWFSServiceInfo PrivateCreateFromHandle(IntPtr handle)
	{
		CoreWFSServiceInfo ret = null;
		if (handle != IntPtr.Zero)
		{
			ret = new CoreWFSServiceInfo(handle);
		}
		return ret;
	}

	/// <summary>
	/// Wraps the handle without checking for zero, so a zero handle yields a wrapper around
	/// nothing.
	/// </summary>
	internal static CoreWFSServiceInfo PrivateCreateFromHandleInternal_CoreWFSServiceInfo(IntPtr handle)
	{
		return new CoreWFSServiceInfo(handle);
	}

	#endregion PrivateCreateFromHandle Methods

	#endregion private members

	#region Public Properties
	// start portable method property Description
	public unsafe string Description
	{
		get
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSServiceInfo_getDescription", this.Handle);
			// Interop.ConvertString turns the returned native string into a managed string before
			// the error check runs.
			var ret = Interop.ConvertString(CoreRT_WFSServiceInfo_getDescription(this, &errorHandle));
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, new GCHandle());
			return ret;
		}
	}

	// end portable method property Description

	// start portable method property Keywords
	public unsafe CoreArray Keywords
	{
		get
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSServiceInfo_getKeywords", this.Handle);
			// This call returns a handle, so the trace receives that handle, and
			// CoreArray.PrivateCreateFromHandle wraps it before the error check.
			var ret = CoreWFSServiceInfo.CoreRT_WFSServiceInfo_getKeywords(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
			var retWrapper = CoreArray.PrivateCreateFromHandle(ret);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, new GCHandle());
			return retWrapper;
		}
	}

	// end portable method property Keywords

	// start portable method property LayerInfos
	public unsafe CoreArray LayerInfos
	{
		get
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSServiceInfo_getLayerInfos", this.Handle);
			// Follows the same sequence as Keywords against a different native entry point.
			var ret = CoreWFSServiceInfo.CoreRT_WFSServiceInfo_getLayerInfos(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
			var retWrapper = CoreArray.PrivateCreateFromHandle(ret);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, new GCHandle());
			return retWrapper;
		}
	}

	// end portable method property LayerInfos

	// start portable method property Title
	public unsafe string Title
	{
		get
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSServiceInfo_getTitle", this.Handle);
			// Uses the same string conversion as Description.
			var ret = Interop.ConvertString(CoreRT_WFSServiceInfo_getTitle(this, &errorHandle));
			InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle, true, new GCHandle());
			return ret;
		}
	}

	// end portable method property Title
	#endregion Public Properties

}

}// RuntimeCoreNet.GeneratedWrappers
