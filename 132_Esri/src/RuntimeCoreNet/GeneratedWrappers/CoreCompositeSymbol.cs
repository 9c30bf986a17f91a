using Esri.ArcGISRuntime.Internal;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <summary>
/// Wraps a native composite symbol. Wrappers are looked up by native instance id, so the same
/// native symbol seen twice yields the wrapper already registered for it.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
internal sealed class CoreCompositeSymbol : CoreSymbol
{
    private CoreCompositeSymbol(IntPtr handle) : base(handle)
    {
    }

    private CoreCompositeSymbol(IntPtr handle, long instanceId) : base(handle, instanceId)
    {
    }

    /// <summary>
    /// Create a wrapper for a given native handle.
    /// </summary>
    internal static CoreCompositeSymbol PrivateCreateFromHandle(IntPtr handle)
    {
        CoreCompositeSymbol instance = null;
        // A zero handle gives null, not a wrapper.
        if (handle != IntPtr.Zero)
        {
            var instanceId = GetCoreInstanceId(handle);
            // A registered wrapper for this instance id is reused; only if none is found, or it is
            // not a composite symbol, is a new one built.
            instance = FromReferenceTable(handle, instanceId) as CoreCompositeSymbol ?? new CoreCompositeSymbol(handle, instanceId);
        }
        return instance;
    }

    // If an instance of a class doesn't use InstanceOwner, then we don't need to worry about coping with multiple threads wanting to create an instance at the same time. We can just always call the private constructor and return the result.
    internal static CoreCompositeSymbol PrivateCreateFromHandleInternal_CoreCompositeSymbol(IntPtr handle, long instanceId)
    {
        return new CoreCompositeSymbol(handle, instanceId);
    }

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_CompositeSymbol_create(IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_CompositeSymbol_createWithSymbols(IntPtr symbols, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_CompositeSymbol_getSymbols(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_CompositeSymbol_setSymbols(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

    /// <summary>
    /// Constructor for the <see cref="CoreCompositeSymbol" /> class.
    /// </summary>
    public unsafe CoreCompositeSymbol() : this(IntPtr.Zero)
    {
        long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_CompositeSymbol_create), IntPtr.Zero);
        IntPtr errorHandle = IntPtr.Zero;
        IntPtr handle = CoreRT_CompositeSymbol_create(&errorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
        // The handle is stored before the error check so that Dispose below has a native object to
        // release.
        SetHandle(handle);
        if (errorHandle != IntPtr.Zero)
        {
            // Dispose of the handle we just created, since the constructor is about to throw an exception - in which case we will not get a chance to dispose of it later
            Dispose();
        }
        // Runs after Dispose, so the failed object's native handle is already released when this
        // throws.
        Interop.CheckError(errorHandle, true);
        // Reached only on success, since CheckError throws on error; a failed constructor is never
        // registered.
        RegisterInstance(handle);
    }

    /// <summary>
    /// Constructor for the <see cref="CoreCompositeSymbol" /> class.
    /// </summary>
    public unsafe CoreCompositeSymbol(CoreVector symbols) : this(IntPtr.Zero)
    {
        long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_CompositeSymbol_createWithSymbols), IntPtr.Zero);
        IntPtr errorHandle = IntPtr.Zero;
        IntPtr handle = CoreRT_CompositeSymbol_createWithSymbols((IntPtr)symbols, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
        // Only the raw handle of symbols reached native code, so symbols must stay reachable until
        // the call has returned or the GC could finalize it mid-call.
        GC.KeepAlive(symbols);
        SetHandle(handle);
        if (errorHandle != IntPtr.Zero)
        {
            // Dispose of the handle we just created, since the constructor is about to throw an exception - in which case we will not get a chance to dispose of it later
            Dispose();
        }
        Interop.CheckError(errorHandle, true);
        RegisterInstance(handle);
    }

    /// <summary>
    /// Gets the symbols in the composite symbol.
    /// </summary>
    public unsafe CoreVector Symbols
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_CompositeSymbol_getSymbols), Handle);
            IntPtr errorHandle = IntPtr.Zero;
            IntPtr result = CoreRT_CompositeSymbol_getSymbols(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            var ret = CoreVector.PrivateCreateFromHandle(result);
            // The native call saw only this object's handle; this keeps the wrapper alive until
            // the call is done.
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return ret;
        }
        set
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_CompositeSymbol_setSymbols), Handle);
            IntPtr errorHandle = IntPtr.Zero;
            CoreRT_CompositeSymbol_setSymbols(this, (IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // Like this, value was passed only as a raw handle and must outlive the native call.
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true);
        }
    }
}
