/*
 * Represents a calendar date held by the native library. It is created from a date string or from
 * year, month and day. It can be read back as its parts, as a CoreDateTime, as a 64-bit hash, as a
 * string, or compared with another date. Each member makes one P/Invoke call, traces it with
 * InteropTrace, keeps the wrappers alive across the call and hands the native error slot to
 * Interop.CheckError. Constructors start from a zero handle, attach the created one with
 * SetHandle, and dispose the wrapper when the native side reports an error. PrivateDestroyHandle
 * overrides the base-class hook that frees the handle.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed partial class CoreDateOnly: CoreWrapperBase
{
    private CoreDateOnly(IntPtr handle) : base(handle)
    {
    }

    [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_DateOnly_destroy")]
    private static extern unsafe void CoreRT_DateOnly_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);


    /// <summary>
    /// Logs the destroy call with the current handle, frees the native date, then logs the handle
    /// as destroyed; the error slot comes from the caller.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateOnly_destroy", this.Handle);
        CoreRT_DateOnly_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, this.Handle);
    }

    /// <summary>
    /// Empty because this wrapper registers no native callbacks.
    /// </summary>
    protected override void DisposeCallbacks()
    {
        
    }
    /// <summary>
    /// PrivateCreateFromHandle(IntPtr.Zero) returns null, while any nonzero handle gets a new
    /// wrapper.
    /// </summary>
    internal static CoreDateOnly? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreDateOnly? result = null;
        if (handle != IntPtr.Zero)
            result = new CoreDateOnly(handle);

        return result;
    }

    /// <summary>
    /// Skips the zero check, so a zero handle still produces a wrapper.
    /// </summary>
    internal static CoreDateOnly PrivateCreateFromHandleInternal_CoreDateOnly(IntPtr handle)
    {
        return new CoreDateOnly(handle);
    }

    /// <summary>
    /// Hands the date string to the native create through Interop.PassStringToCore; the extern
    /// declared below marshals it as UTF-8.
    /// </summary>
    public unsafe CoreDateOnly(string dateString) : this(IntPtr.Zero)
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateOnly_createWithString");
        IntPtr outErrorHandle;
        var handle = CoreRT_DateOnly_createWithString(Interop.PassStringToCore(dateString), &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, outErrorHandle);
        // The handle is attached before the error check so that Dispose can release it if the
        // native call both returned a handle and reported an error.
        this.SetHandle(handle);
        if (outErrorHandle != IntPtr.Zero)
        {
            Dispose();
        }
        Interop.CheckError(outErrorHandle);
    }
    /// <summary>
    /// Month and day cross the boundary as single bytes and the year as a 32-bit int, the same
    /// types the Day, Month and Year getters return.
    /// </summary>
    [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_DateOnly_createWithYearMonthDay")]
    private static extern unsafe IntPtr CoreRT_DateOnly_createWithYearMonthDay(int year, byte month, byte day, IntPtr* outErrorHandle);
    /// <summary>
    /// This extern has no EntryPoint, so the runtime binds to the export with the method's own
    /// name; the string is marshaled as a null-terminated UTF-8 buffer for the duration of the
    /// call.
    /// </summary>
    [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe nint CoreRT_DateOnly_createWithString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string dateString, nint* outErrorHandle);


    /// <summary>
    /// No range check is made here, so a month of 13 reaches the native call unchanged; validity is
    /// reported only through the error slot.
    /// </summary>
    public unsafe CoreDateOnly(int year, byte month, byte day) : this(IntPtr.Zero)
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateOnly_createWithYearMonthDay");
        IntPtr outErrorHandle;
        var handle = CoreRT_DateOnly_createWithYearMonthDay(year, month, day, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, outErrorHandle);
        this.SetHandle(handle);
        if (outErrorHandle != IntPtr.Zero)
        {
            Dispose();
        }
        Interop.CheckError(outErrorHandle);
    }
    [DllImport(
        Interop.Dll,
        EntryPoint="CoreRT_DateOnly_getDateTime",
         CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe IntPtr CoreRT_DateOnly_getDateTime(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Internal only; returns a new CoreDateTime wrapper over the native result, or null when the
    /// returned handle is zero.
    /// </summary>
    internal unsafe CoreDateTime DateTime
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateOnly_getDateTime", this.Handle);
            IntPtr outErrorHandle;
            var result__C = CoreRT_DateOnly_getDateTime(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, result__C, outErrorHandle);
            var result__Converted = CoreDateTime.PrivateCreateFromHandle(result__C);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return result__Converted!;
        }
    }
    [DllImport(
        Interop.Dll,
        EntryPoint="CoreRT_DateOnly_getDay",
         CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe byte CoreRT_DateOnly_getDay(IntPtr thisHandle, IntPtr* outErrorHandle);

    public unsafe byte Day
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateOnly_getDay", this.Handle);
            IntPtr outErrorHandle;
            var result__C = CoreRT_DateOnly_getDay(this, &outErrorHandle);
            // Day is a value rather than a handle, so default is logged; Month and Year below
            // follow the same pattern.
            InteropTrace.Log.EndNativeCall(callId, default, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return result__C;
        }
    }
    [DllImport(
        Interop.Dll,
        EntryPoint="CoreRT_DateOnly_getMonth",
         CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe byte CoreRT_DateOnly_getMonth(IntPtr thisHandle, IntPtr* outErrorHandle);

    public unsafe byte Month
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateOnly_getMonth", this.Handle);
            IntPtr outErrorHandle;
            var result__C = CoreRT_DateOnly_getMonth(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, default, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return result__C;
        }
    }
    [DllImport(
        Interop.Dll,
        EntryPoint="CoreRT_DateOnly_getYear",
         CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe int CoreRT_DateOnly_getYear(IntPtr thisHandle, IntPtr* outErrorHandle);

    public unsafe int Year
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateOnly_getYear", this.Handle);
            IntPtr outErrorHandle;
            var result__C = CoreRT_DateOnly_getYear(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, default, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return result__C;
        }
    }
    [DllImport(
        Interop.Dll,
        EntryPoint="CoreRT_DateOnly_hash",
         CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe long CoreRT_DateOnly_hash(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Returns the native 64-bit hash unchanged; nothing in this wrapper compares or combines it.
    /// </summary>
    internal unsafe long Hash()
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateOnly_hash", this.Handle);
        IntPtr outErrorHandle;
        var result__C = CoreRT_DateOnly_hash(this, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, default, outErrorHandle);
        GC.KeepAlive(this);
        Interop.CheckError(outErrorHandle);
        return result__C;
    }
    [DllImport(
        Interop.Dll,
        EntryPoint="CoreRT_DateOnly_isEqual",
         CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe sbyte CoreRT_DateOnly_isEqual(IntPtr thisHandle, IntPtr other, IntPtr* outErrorHandle);

    /// <summary>
    /// The native side answers with an sbyte, and any nonzero value counts as equal, so both 1 and
    /// -1 yield true.
    /// </summary>
    public unsafe bool IsEqual(CoreDateOnly other)
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateOnly_isEqual", this.Handle);
        IntPtr outErrorHandle;
        var result__C = CoreRT_DateOnly_isEqual(this, other, &outErrorHandle);
        // The conversion happens before the trace ends, but the result is returned only after the
        // error slot has been checked.
        var result__Converted = result__C != 0;
        InteropTrace.Log.EndNativeCall(callId, default, outErrorHandle);
        GC.KeepAlive(this);
        // other is kept alive as well, because only its handle was passed to the native
        // comparison.
        GC.KeepAlive(other);
        Interop.CheckError(outErrorHandle);
        return result__Converted;
    }
    [DllImport(
        Interop.Dll,
        EntryPoint="CoreRT_DateOnly_toCoreString",
         CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe CoreInteropString CoreRT_DateOnly_toCoreString(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// The native CoreInteropString is converted to a managed string right after the call, before
    /// the trace ends and before the error is checked.
    /// </summary>
    public unsafe string ToCoreString()
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateOnly_toCoreString", this.Handle);
        IntPtr outErrorHandle;
        var result__C = CoreRT_DateOnly_toCoreString(this, &outErrorHandle);
        var result__Converted = Interop.ConvertString(result__C);
        InteropTrace.Log.EndNativeCall(callId, default, outErrorHandle);
        GC.KeepAlive(this);
        Interop.CheckError(outErrorHandle);
        return result__Converted!;
    }
}
