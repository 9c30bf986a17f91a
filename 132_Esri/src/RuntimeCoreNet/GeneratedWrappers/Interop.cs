/*
 * Central interop helpers for the generated wrappers. It names the native library that every
 * import binds to, and turns native error handles into CoreError objects passed to a handler set
 * from outside. It converts native string and byte buffers into managed values, destroying the
 * native buffers afterwards. It also registers the static client-reference release callback with
 * the native runtime and keeps that delegate reachable.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers;

internal static partial class Interop
{
    /// <summary>
    /// The handle value handed to the native side for a GCHandle the wrapper keeps (and frees) itself.
    /// </summary>
    internal static IntPtr ManageLifetime(GCHandle handle) => GCHandle.ToIntPtr(handle);

    public const string Dll = "RuntimeCoreNet200_8_2.dll";
    public const string DllName = Dll;
    public const string RuntimeCoreDll = Dll;

    private static CoreErrorHandler? _errorHandler;

    internal static void SetCoreErrorHandler(CoreErrorHandler handler)
    {
        _errorHandler = handler;
    }

    /// <summary>
    /// Zero means success and returns at once. Otherwise any allocated wrapperHandle is freed
    /// first, then the error is wrapped in a CoreError and given to the handler together with
    /// throwOnFailure. When no handler has been set, the error goes unreported.
    /// </summary>
    internal static void CheckError(IntPtr errorHandle, bool throwOnFailure = true, GCHandle wrapperHandle = default)
    {
        if (errorHandle == IntPtr.Zero)
        {
            return;
        }

        if (wrapperHandle.IsAllocated)
        {
            wrapperHandle.Free();
        }

        var coreError = CoreError.PrivateCreateFromHandle(errorHandle);
        _errorHandler?.Invoke(coreError, throwOnFailure);
    }

    internal unsafe static string? ConvertString(CoreInteropString interopString)
    {
        string? rval = null;
        try
        {
            // Three cases. A count of 3 decodes exactly 3 UTF-8 bytes. A count of 0 with a nonzero
            // stringHandle gives the empty string. A count of 0 with a zero handle gives null.
            if (interopString.count > 0)
            {
                rval = Encoding.UTF8.GetString((byte*)interopString.bytes.ToPointer(), interopString.count);
            }
            else if (interopString.stringHandle != IntPtr.Zero)
            {
                // If the handle is not null, the empty string is returned
                rval = string.Empty;
            }
        }
        finally
        {
            // The native string is destroyed in every case, even when decoding throws.
            CoreString.Destroy(interopString);
        }

        return rval;
    }


    /// <summary>
    /// Prepares a string for passing to core.
    /// </summary>
    /// <param name="managedString">The input string to pass to core.</param>
    /// <returns>If <paramref name="managedString"/> is null, returns null. Otherwise, returns <paramref name="managedString"/> unchanged.</returns>
    [return: NotNullIfNotNull(nameof(managedString))]
    internal static string? PassStringToCore(string? managedString)
    {
        return managedString;
    }

    internal static byte[]? ConvertByteArray(CoreInteropBytes interopBytes)
    {
        byte[]? rval = null;
        try
        {
            // A zero pointer or a count of 0 gives null, so an empty native buffer never becomes
            // an empty array. The native buffer is destroyed either way.
            if (interopBytes.bytes != IntPtr.Zero && interopBytes.count > 0)
            {
                rval = new byte[interopBytes.count];
                Marshal.Copy(interopBytes.bytes, rval, 0, interopBytes.count);
            }
        }
        finally
        {
            CoreByteArray.Destroy(interopBytes);
        }

        return rval;
    }


    /// <summary>
    /// Keeps the marshaled delegate reachable while native code may call it; a collected delegate
    /// would leave the native side holding a dangling function pointer.
    /// </summary>
    private static CoreClientReference_Release _release_delegate;

    internal static unsafe void SetClientReferenceReleaseHandler(CoreClientReference_Release releaser)
    {
        _release_delegate = releaser;
        IntPtr c_error;
		CoreRT_ArcGISRuntimeEnvironment_setClientReferenceReleaseCallback(_release_delegate, IntPtr.Zero, &c_error);
        CheckError(c_error);
    }

    internal static unsafe void ClearClientReferenceReleaseHandler()
    {
        IntPtr c_error;
		// The native registration is cleared before the managed reference is dropped, so the
		// delegate cannot be collected while it is still registered.
		CoreRT_ArcGISRuntimeEnvironment_setClientReferenceReleaseCallback(null, IntPtr.Zero, &c_error);
        CheckError(c_error);
        _release_delegate = null!;
    }

	[LibraryImport(Interop.Dll, EntryPoint="CoreRT_ClientReference_createFromHandle")]
	internal static unsafe partial IntPtr CoreRT_ClientReference_createFromHandle(IntPtr userDefinedFailure, IntPtr* errorHandle);
    
	
	[LibraryImport(Interop.Dll, EntryPoint="CoreRT_ArcGISRuntimeEnvironment_setClientReferenceReleaseCallback")]
	private static unsafe partial void CoreRT_ArcGISRuntimeEnvironment_setClientReferenceReleaseCallback(Interop.CoreClientReference_Release releaseCallback, global::System.IntPtr userData, global::System.IntPtr* errorHandle);
	
	
    /// <summary>
    /// Receives each CoreError together with the caller's throwOnFailure flag. Whether anything is
    /// thrown is decided by the handler.
    /// </summary>
    internal delegate void CoreErrorHandler(CoreError error, bool throwOnFailure);
    internal delegate void CoreClientReference_Release(IntPtr userData, IntPtr handle);
}
