/*
 * Wraps a native simple marker symbol in a managed class. Each constructor, property accessor and
 * method makes exactly one call into RuntimeCoreNet200_8_2.dll through the private extern
 * declarations at the end. The wrapper is passed as its native handle, and an error handle comes
 * back through a pointer. Every call is bracketed by InteropTrace begin/end logging, then
 * GC.KeepAlive on the managed objects involved, then Interop.CheckError on the error handle.
 * Handles returned from native code become wrappers through PrivateCreateFromHandle, which first
 * consults CoreSymbol's reference table by instance id. Constructors start with a zero handle,
 * create the native object, set the handle, dispose on error and finally register the instance.
 */
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using System;

namespace RuntimeCoreNet.GeneratedWrappers;
/// <summary>
/// Sealed, so the wrapping done by PrivateCreateFromHandle only has to recognise exactly this type
/// when casting results from the reference table.
/// </summary>
internal sealed class CoreSimpleMarkerSymbol : CoreMarkerSymbol
{
    /// <summary>
    /// Used only by the public constructors, which pass IntPtr.Zero and supply the real handle
    /// later through SetHandle once the native create call has returned.
    /// </summary>
    private CoreSimpleMarkerSymbol(System.IntPtr handle) : base(handle)
    {
    }
    /// <summary>
    /// Wraps an already existing native object whose instance id has been read, used when the
    /// reference table yields no matching wrapper.
    /// </summary>
    private CoreSimpleMarkerSymbol(System.IntPtr handle, long instanceId) : base(handle, instanceId)
    {
    }

    /// <summary>
    /// Returns null for a zero handle. Otherwise it reads the native instance id and asks
    /// CoreSymbol's reference table for a wrapper. If the table gives null or an object of another
    /// type, the as-cast yields null and a new wrapper is built for this handle and id.
    /// </summary>
    internal static CoreSimpleMarkerSymbol? PrivateCreateFromHandle(System.IntPtr handle)
    {
        CoreSimpleMarkerSymbol? returnValue = null;
        if (handle != System.IntPtr.Zero)
        {
            long instanceId = CoreSymbol.GetCoreInstanceId(handle);
            returnValue = CoreSymbol.FromReferenceTable(handle, instanceId) as CoreSimpleMarkerSymbol;
            returnValue ??= new CoreSimpleMarkerSymbol(handle, instanceId);
        }
        return returnValue;
    }

    /// <summary>
    /// Always builds a new wrapper, with no zero check and no reference-table lookup, so the caller
    /// must pass a valid handle together with its matching instance id.
    /// </summary>
    internal static CoreSimpleMarkerSymbol PrivateCreateFromHandleInternal_CoreSimpleMarkerSymbol(System.IntPtr handle, long instanceId) => new CoreSimpleMarkerSymbol(handle, instanceId);

    public unsafe CoreSimpleMarkerSymbol() : this(System.IntPtr.Zero)
    {
        System.IntPtr _handle;
        System.IntPtr __outErrorHandle_native;
        // There is no receiver yet at creation time, so the trace records IntPtr.Zero as the
        // handle.
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSymbol_create", System.IntPtr.Zero);
        _handle = CoreRT_SimpleMarkerSymbol_create(&__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, _handle, __outErrorHandle_native);
        // The handle is stored before the error test so that Dispose has the native object to
        // release if creation reported an error.
        SetHandle(_handle);
        if (__outErrorHandle_native != System.IntPtr.Zero)
        {
            Dispose();
        }
        // Runs after any disposal; if CheckError throws here, RegisterInstance is never reached,
        // so a failed construction is not registered.
        Interop.CheckError(__outErrorHandle_native);
        RegisterInstance(_handle);
    }
    

    /// <summary>
    /// Creates the native symbol with style, color and size in a single call; the enum and float go
    /// by value and color as its native handle.
    /// </summary>
    public unsafe CoreSimpleMarkerSymbol(CoreSimpleMarkerSymbolStyle style /* enum */, CoreColor color, float size) : this(System.IntPtr.Zero)
    {
        System.IntPtr _handle;
        System.IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSymbol_createWith", System.IntPtr.Zero);
        _handle = CoreRT_SimpleMarkerSymbol_createWith(style, color /* class */, size, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, _handle, __outErrorHandle_native);
        // Only color's converted handle reaches native code, so KeepAlive keeps the color wrapper
        // reachable until the call has finished.
        GC.KeepAlive(color);
        SetHandle(_handle);
        if (__outErrorHandle_native != System.IntPtr.Zero)
        {
            Dispose();
        }
        Interop.CheckError(__outErrorHandle_native);
        RegisterInstance(_handle);
    }
    

    /// <summary>
    /// The getter wraps the returned color handle through CoreColor.PrivateCreateFromHandle, and
    /// the setter hands the new color's handle to native code.
    /// </summary>
    public unsafe CoreColor Color
    {
        get
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSymbol_getColor", this.Handle);
            System.IntPtr __retVal_native = CoreRT_SimpleMarkerSymbol_getColor(this /* class */, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            // The wrapper is built before the error check, and CheckError then decides whether it
            // is returned or an error surfaces instead.
            var __retVal_marshaled = CoreColor.PrivateCreateFromHandle(__retVal_native);
            // Only this object's handle was passed, so without KeepAlive the wrapper could become
            // unreachable, and be finalized, during the native call.
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __retVal_marshaled;
        }
        set
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSymbol_setColor", this.Handle);
            CoreRT_SimpleMarkerSymbol_setColor(this /* class */, value /* class */, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            // The assigned color is kept alive for the same reason as this, since native code saw
            // only its handle.
            GC.KeepAlive(value);
            Interop.CheckError(__outErrorHandle_native);
        }
    }

    /// <summary>
    /// The outline is a CoreSimpleLineSymbol, read and assigned by handle in the same way as Color.
    /// </summary>
    public unsafe CoreSimpleLineSymbol Outline
    {
        get
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSymbol_getOutline", this.Handle);
            System.IntPtr __retVal_native = CoreRT_SimpleMarkerSymbol_getOutline(this /* class */, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            // The outline handle is mapped back through CoreSimpleLineSymbol's lookup, giving the
            // same wrapper type the setter accepts.
            var __retVal_marshaled = CoreSimpleLineSymbol.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __retVal_marshaled;
        }
        set
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSymbol_setOutline", this.Handle);
            CoreRT_SimpleMarkerSymbol_setOutline(this /* class */, value /* class */, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(__outErrorHandle_native);
        }
    }

    /// <summary>
    /// Size is a plain float, so the value needs no marshaling.
    /// </summary>
    public unsafe float Size
    {
        get
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSymbol_getSize", this.Handle);
            float __retVal_native = CoreRT_SimpleMarkerSymbol_getSize(this /* class */, &__outErrorHandle_native);
            // The result is not a handle, so EndNativeCall receives IntPtr.Zero in its place.
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __retVal_native;
        }
        set
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSymbol_setSize", this.Handle);
            // No range check is made on value in managed code; only the native error handle can
            // reject it, for example a negative size.
            CoreRT_SimpleMarkerSymbol_setSize(this /* class */, value, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
    }

    /// <summary>
    /// Style crosses the boundary as the enum value itself in both directions, with no conversion
    /// step.
    /// </summary>
    public unsafe CoreSimpleMarkerSymbolStyle Style
    {
        get
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSymbol_getStyle", this.Handle);
            CoreSimpleMarkerSymbolStyle __retVal_native = CoreRT_SimpleMarkerSymbol_getStyle(this /* class */, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __retVal_native;
        }
        set
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSymbol_setStyle", this.Handle);
            CoreRT_SimpleMarkerSymbol_setStyle(this /* class */, value, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
    }

    /// <summary>
    /// Compares this symbol with another by handle in native code. The native result is one signed
    /// byte: any nonzero value becomes true and zero becomes false. Both wrappers are kept alive
    /// because each was passed only as a handle.
    /// </summary>
    public unsafe bool IsEqual(CoreSimpleMarkerSymbol simpleMarkerSymbol2)
    {
        System.IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSymbol_isEqual", this.Handle);
        bool __retVal_native = CoreRT_SimpleMarkerSymbol_isEqual(this /* class */, simpleMarkerSymbol2 /* class */, &__outErrorHandle_native) != 0;
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
        GC.KeepAlive(this);
        GC.KeepAlive(simpleMarkerSymbol2);
        Interop.CheckError(__outErrorHandle_native);
        return __retVal_native;
    }

    /// <summary>
    /// Asks native code for a multilayer point symbol derived from this one, and wraps the returned
    /// handle through CoreMultilayerPointSymbol.PrivateCreateFromHandle.
    /// </summary>
    public unsafe CoreMultilayerPointSymbol ToMultilayerSymbol()
    {
        System.IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleMarkerSymbol_toMultilayerSymbol", this.Handle);
        System.IntPtr __retVal_native = CoreRT_SimpleMarkerSymbol_toMultilayerSymbol(this /* class */, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
        var __retVal_marshaled = CoreMultilayerPointSymbol.PrivateCreateFromHandle(__retVal_native);
        GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native);
        return __retVal_marshaled;
    }
        
    /// <summary>
    /// In these entry points, every function except the two creators takes the receiver's handle
    /// first. Every function takes a last IntPtr* argument that the native side fills with an error
    /// handle, which the callers treat as failure when nonzero.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSymbol_create", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe System.IntPtr CoreRT_SimpleMarkerSymbol_create(IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSymbol_createWith", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe System.IntPtr CoreRT_SimpleMarkerSymbol_createWith(CoreSimpleMarkerSymbolStyle style, System.IntPtr color, float size, IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSymbol_getColor", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe System.IntPtr CoreRT_SimpleMarkerSymbol_getColor(System.IntPtr thisHandle, IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSymbol_getOutline", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe System.IntPtr CoreRT_SimpleMarkerSymbol_getOutline(System.IntPtr thisHandle, IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSymbol_getSize", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe float CoreRT_SimpleMarkerSymbol_getSize(System.IntPtr thisHandle, IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSymbol_getStyle", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe CoreSimpleMarkerSymbolStyle CoreRT_SimpleMarkerSymbol_getStyle(System.IntPtr thisHandle, IntPtr* outErrorHandle);
    /// <summary>
    /// isEqual returns sbyte rather than bool, and IsEqual converts it with the != 0 test.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSymbol_isEqual", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe sbyte CoreRT_SimpleMarkerSymbol_isEqual(System.IntPtr thisHandle, System.IntPtr simpleMarkerSymbol2, IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSymbol_setColor", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_SimpleMarkerSymbol_setColor(System.IntPtr thisHandle, System.IntPtr value, IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSymbol_setOutline", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_SimpleMarkerSymbol_setOutline(System.IntPtr thisHandle, System.IntPtr value, IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSymbol_setSize", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_SimpleMarkerSymbol_setSize(System.IntPtr thisHandle, float value, IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSymbol_setStyle", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_SimpleMarkerSymbol_setStyle(System.IntPtr thisHandle, CoreSimpleMarkerSymbolStyle value, IntPtr* outErrorHandle);
    /// <summary>
    /// Returns the derived symbol as a raw handle, which ToMultilayerSymbol then wraps.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleMarkerSymbol_toMultilayerSymbol", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe System.IntPtr CoreRT_SimpleMarkerSymbol_toMultilayerSymbol(System.IntPtr thisHandle, IntPtr* outErrorHandle);

}
