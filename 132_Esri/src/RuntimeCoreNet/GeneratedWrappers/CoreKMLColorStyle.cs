/*
 * Abstract base for native KML color styles, exposing the color, color mode and native object type
 * that its subtypes share. PrivateCreateFromHandle is the factory for a handle whose concrete type
 * is not known: it asks native code for the object type, then builds the matching icon, label,
 * line or polygon style wrapper through that subclass's non-nullable factory. Property accessors
 * follow the trace, native call, KeepAlive and error check order, and the native handle is
 * released by the PrivateDestroyHandle override.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

// This is a generated file. Do not modify directly.

//=============================================================================
internal abstract class CoreKMLColorStyle : CoreWrapperBase
{
	// Prevents construction
	protected CoreKMLColorStyle(System.IntPtr handle) : base(handle)
	{
	}

	/// <summary>
	/// Destroys the native style and records the handle as destroyed; any native error is left in
	/// errorInfoHandle for the caller.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
	{
		var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLColorStyle_destroy), Handle);
		CoreRT_KMLColorStyle_destroy(this, errorInfoHandle);
		InteropTrace.Log.HandleDestroyed(callId, Handle);
	}

	/// <summary>
	/// Left empty because this type registers no native callbacks.
	/// </summary>
	protected override void DisposeCallbacks()
	{
	}

	// Internal create-from-handle method
	internal static unsafe CoreKMLColorStyle PrivateCreateFromHandle(System.IntPtr ptr)
	{
		// A zero handle returns null before any native call is made.
		if (ptr == System.IntPtr.Zero)
		{
			return null;
		}
		CoreKMLColorStyle result;

		System.IntPtr __exception;
		// No wrapper exists yet, so the raw pointer is traced and passed directly and there is
		// nothing to keep alive.
		var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLColorStyle_getObjectType), ptr);
		RuntimeCoreNet.GeneratedWrappers.CoreKMLStyleType objectType = CoreRT_KMLColorStyle_getObjectType(ptr, &__exception);
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __exception);
		// The type query's error is checked before dispatch, ahead of the switch on its result.
		Interop.CheckError(__exception);

		// Picks the concrete wrapper from the reported type; for example, a handle that reports
		// KMLLineStyle becomes a CoreKMLLineStyle.
		switch (objectType)
		{
			case RuntimeCoreNet.GeneratedWrappers.CoreKMLStyleType.KMLIconStyle:
				// The non-nullable subclass factories are used because the pointer is already
				// known to be non-zero.
				result = CoreKMLIconStyle.PrivateCreateFromHandleInternal_CoreKMLIconStyle(ptr);
				break;
			case RuntimeCoreNet.GeneratedWrappers.CoreKMLStyleType.KMLLabelStyle:
				result = CoreKMLLabelStyle.PrivateCreateFromHandleInternal_CoreKMLLabelStyle(ptr);
				break;
			case RuntimeCoreNet.GeneratedWrappers.CoreKMLStyleType.KMLLineStyle:
				result = CoreKMLLineStyle.PrivateCreateFromHandleInternal_CoreKMLLineStyle(ptr);
				break;
			case RuntimeCoreNet.GeneratedWrappers.CoreKMLStyleType.KMLPolygonStyle:
				result = CoreKMLPolygonStyle.PrivateCreateFromHandleInternal_CoreKMLPolygonStyle(ptr);
				break;
			default:
				// Any other style type throws NotSupportedException with that type in the message,
				// rather than returning a wrapper of the wrong kind.
				throw new System.NotSupportedException($"Unable to create instance of CoreKMLColorStyle for ObjectType {objectType}");
		}
		return result;
	}

	// The following functions are direct mappings to the corresponding functions in the native C API.
	// See the native C API headers for documentation of these functions.
	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLColorStyle_destroy", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_KMLColorStyle_destroy(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLColorStyle_getColor", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe System.IntPtr CoreRT_KMLColorStyle_getColor(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLColorStyle_getColorMode", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe RuntimeCoreNet.GeneratedWrappers.CoreKMLColorMode CoreRT_KMLColorStyle_getColorMode(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLColorStyle_getObjectType", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe RuntimeCoreNet.GeneratedWrappers.CoreKMLStyleType CoreRT_KMLColorStyle_getObjectType(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLColorStyle_setColor", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_KMLColorStyle_setColor(nint thisHandle, nint value, nint* outErrorHandle);

	[System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "CoreRT_KMLColorStyle_setColorMode", ExactSpelling = true)]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static extern unsafe void CoreRT_KMLColorStyle_setColorMode(nint thisHandle, RuntimeCoreNet.GeneratedWrappers.CoreKMLColorMode value, nint* outErrorHandle);

	// Wrapper methods for properties

	public unsafe CoreColor Color
	{
		get
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLColorStyle_getColor), Handle);
			// The returned handle is wrapped by CoreColor's factory, and the trace records that
			// object's handle, or zero when the factory returned null.
			var __returnValue = RuntimeCoreNet.GeneratedWrappers.CoreColor.PrivateCreateFromHandle(CoreRT_KMLColorStyle_getColor(Handle, &externalException));
			InteropTrace.Log.EndNativeCall(callId, __returnValue?.Handle ?? System.IntPtr.Zero, externalException);
			System.GC.KeepAlive(this);
			Interop.CheckError(externalException);
			return (__returnValue);
		}

		set
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLColorStyle_setColor), Handle);
			// The color wrapper is passed where the native function expects a handle, so it goes
			// through the wrapper's conversion to its native handle.
			CoreRT_KMLColorStyle_setColor(Handle, value, &externalException);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, externalException);
			System.GC.KeepAlive(this);
			// Keeps the passed color reachable until the native call has finished, in the same way
			// this is kept alive.
			System.GC.KeepAlive(value);
			Interop.CheckError(externalException);
		}
	}

	public unsafe CoreKMLColorMode ColorMode
	{
		get
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLColorStyle_getColorMode), Handle);
			// The color mode comes back as the CoreKMLColorMode enum directly, with no conversion.
			var __returnValue = CoreRT_KMLColorStyle_getColorMode(Handle, &externalException);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, externalException);
			System.GC.KeepAlive(this);
			Interop.CheckError(externalException);
			return (__returnValue);
		}

		set
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLColorStyle_setColorMode), Handle);
			CoreRT_KMLColorStyle_setColorMode(Handle, value, &externalException);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, externalException);
			System.GC.KeepAlive(this);
			Interop.CheckError(externalException);
		}
	}

	/// <summary>
	/// Internal, and it calls the same native function PrivateCreateFromHandle uses for dispatch,
	/// read here from an existing wrapper.
	/// </summary>
	internal unsafe CoreKMLStyleType ObjectType
	{
		get
		{
			System.IntPtr externalException;
			var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLColorStyle_getObjectType), Handle);
			var __returnValue = CoreRT_KMLColorStyle_getObjectType(Handle, &externalException);
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, externalException);
			System.GC.KeepAlive(this);
			Interop.CheckError(externalException);
			return (__returnValue);
		}
	}
}
