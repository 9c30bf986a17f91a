using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers;

/// An instance of a date and time.
internal sealed class CoreDateTime : CoreWrapperBase
{
    // Static constructor for setting up anything that must happen before first use of generated code.
    static CoreDateTime()
    {
        // Runs before any other member of the type, so environment setup completes before the
        // first native call goes out.
        ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
    }
    
    #region Native implementation

    /// <summary>
    /// The time string reaches native code as a byte pointer built by Interop.PassStringToCore.
    /// Nonzero results become a wrapper that owns the handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_DateTime_fromString", ExactSpelling = true)]
    internal static extern unsafe nint CoreRT_DateTime_fromString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __time_native, nint* __outErrorHandle_native);

    #region Pinvokes

    /// <summary>
    /// The native result is an sbyte flag. Wrappers treat any nonzero value as true.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe sbyte CoreRT_DateTime_add(IntPtr thisHandle, long milliseconds, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DateTime_create(IntPtr* outErrorHandle);

    /// <summary>
    /// Called only from PrivateDestroyHandle. Direct calls elsewhere would leave the wrapper
    /// pointing at a released object.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_DateTime_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DateTime_fromFileTime(long time, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DateTime_fromOLE(double time, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DateTime_fromUnixMilliseconds(long time, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe sbyte CoreRT_DateTime_greaterThan(IntPtr thisHandle, IntPtr right, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe sbyte CoreRT_DateTime_greaterThanOrEqual(IntPtr thisHandle, IntPtr right, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe sbyte CoreRT_DateTime_isEqual(IntPtr thisHandle, IntPtr right, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe sbyte CoreRT_DateTime_lessThan(IntPtr thisHandle, IntPtr right, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe sbyte CoreRT_DateTime_lessThanOrEqual(IntPtr thisHandle, IntPtr right, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DateTime_max(IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DateTime_min(IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DateTime_now(IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe sbyte CoreRT_DateTime_subtract(IntPtr thisHandle, long milliseconds, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe CoreInteropString CoreRT_DateTime_toCoreString(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe long CoreRT_DateTime_toFileTime(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe double CoreRT_DateTime_toOLE(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe long CoreRT_DateTime_toUnixMilliseconds(IntPtr thisHandle, IntPtr* outErrorHandle);

    #endregion


    /// <summary>
    /// Releases the native object. HandleDestroyed is logged with the same token as the begin call,
    /// and only after the destroy call has returned.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_destroy", Handle);
                                CoreRT_DateTime_destroy(this, errorInfoHandle);
                InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// No callbacks are registered on this type, so there is nothing to unhook on dispose.
    /// </summary>
    protected override void DisposeCallbacks()
    {
        // Callbacks are not needed by this API.
    }
    #endregion

    /// <summary>
    /// Maps a zero handle to null, so every static factory returns null when the native side hands
    /// back no object. Callers must check for null before use.
    /// </summary>
    internal static RuntimeCoreNet.GeneratedWrappers.CoreDateTime PrivateCreateFromHandle(IntPtr handle)
    {
        RuntimeCoreNet.GeneratedWrappers.CoreDateTime value = default(RuntimeCoreNet.GeneratedWrappers.CoreDateTime);
        if (handle != IntPtr.Zero)
        {
            value = new RuntimeCoreNet.GeneratedWrappers.CoreDateTime(handle);
        }
        return value;
    }

    // Private constructor.
    internal static RuntimeCoreNet.GeneratedWrappers.CoreDateTime PrivateCreateFromHandleInternal_CoreDateTime(IntPtr handle)
    {
        return new RuntimeCoreNet.GeneratedWrappers.CoreDateTime(handle);
    }

    private CoreDateTime(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Chains to the private constructor with a zero handle and then stores the created handle with
    /// SetHandle, so the wrapper owns the native object from this point.
    /// </summary>
    public unsafe CoreDateTime() : this(IntPtr.Zero)
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_create", IntPtr.Zero);
        IntPtr __retVal = CoreRT_DateTime_create(&__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle_native);
        // The incoming handle is already NON-CONST in C++.
        SetHandle(__retVal);
        // On error, dispose before Interop.CheckError runs, so the handle already stored by
        // SetHandle is released rather than left on a wrapper the caller never receives.
        if (__errorInfoHandle_native != IntPtr.Zero)
        {
            // We tried to construct a wrapper but failed and are returning a default-initialized wrapper. Dispose it to avoid leaking the (valid but empty) handle that we allocated earlier.
            Dispose();
        }

        Interop.CheckError(__errorInfoHandle_native, true);
    }

    /// Adds the number of milliseconds to the current value.
    public unsafe bool Add(long milliseconds)
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_add", Handle);
        // Passing this where an IntPtr is expected relies on the wrapper's implicit conversion to
        // its native handle.
        sbyte __retVal = CoreRT_DateTime_add(this, milliseconds, &__errorInfoHandle_native);
        // Logs IntPtr.Zero as the return, because this call yields a flag and not a handle.
        // Factories log the returned handle instead.
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
        // Keeps this wrapper reachable until the native call has returned, so finalization cannot
        // destroy the handle while native code still uses it.
        GC.KeepAlive(this);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __retVal != 0;
    }

    /// Returns a DateTime instance via a FileTime.
    public static unsafe RuntimeCoreNet.GeneratedWrappers.CoreDateTime FromFileTime(long time)
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_fromFileTime", IntPtr.Zero);
        IntPtr __retVal = CoreRT_DateTime_fromFileTime(time, &__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle_native);
        // The handle is wrapped before the error check, so a handle returned with an error is
        // already owned by a wrapper when CheckError runs.
        RuntimeCoreNet.GeneratedWrappers.CoreDateTime __result = PrivateCreateFromHandle(__retVal);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __result;
    }

    /// Returns a DateTime instance via an OLE value.
    public static unsafe RuntimeCoreNet.GeneratedWrappers.CoreDateTime FromOLE(double time)
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_fromOLE", IntPtr.Zero);
        IntPtr __retVal = CoreRT_DateTime_fromOLE(time, &__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle_native);
        RuntimeCoreNet.GeneratedWrappers.CoreDateTime __result = PrivateCreateFromHandle(__retVal);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __result;
    }

    public static unsafe RuntimeCoreNet.GeneratedWrappers.CoreDateTime FromString(string time)
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_fromString", IntPtr.Zero);
        // The string conversion happens inline, inside the traced span and before the native call
        // reads the pointer.
        IntPtr __retVal = CoreRT_DateTime_fromString(Interop.PassStringToCore(time), &__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle_native);
        RuntimeCoreNet.GeneratedWrappers.CoreDateTime __result = PrivateCreateFromHandle(__retVal);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __result;
    }

    /// Returns a DateTime instance via UnixMilliseconds.
    public static unsafe CoreDateTime FromUnixMilliseconds(long time)
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_fromUnixMilliseconds", IntPtr.Zero);
        IntPtr __retVal = CoreRT_DateTime_fromUnixMilliseconds(time, &__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle_native);
        CoreDateTime __result = PrivateCreateFromHandle(__retVal);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __result;
    }

    /// Determines whether this DateTime instance is greater than another DateTime instance.
    public unsafe bool GreaterThan(RuntimeCoreNet.GeneratedWrappers.CoreDateTime right)
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_greaterThan", Handle);
        sbyte __retVal = CoreRT_DateTime_greaterThan(this, right, &__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
        // Both handles are passed to native code, so both wrappers must stay reachable until the
        // call returns.
        GC.KeepAlive(this);
        GC.KeepAlive(right);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __retVal != 0;
    }

    /// Determines whether this DateTime instance is greater than or equal to another DateTime instance.
    public unsafe bool GreaterThanOrEqual(RuntimeCoreNet.GeneratedWrappers.CoreDateTime right)
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_greaterThanOrEqual", Handle);
        sbyte __retVal = CoreRT_DateTime_greaterThanOrEqual(this, right, &__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
        GC.KeepAlive(this);
        GC.KeepAlive(right);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __retVal != 0;
    }

    /// Determines whether this DateTime instance is equal to another DateTime instance.
    internal unsafe bool IsEqual(RuntimeCoreNet.GeneratedWrappers.CoreDateTime right)
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_isEqual", Handle);
        sbyte __retVal = CoreRT_DateTime_isEqual(this, right, &__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
        GC.KeepAlive(this);
        GC.KeepAlive(right);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __retVal != 0;
    }

    /// Determines whether this DateTime instance is less than another DateTime instance.
    public unsafe bool LessThan(RuntimeCoreNet.GeneratedWrappers.CoreDateTime right)
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_lessThan", Handle);
        sbyte __retVal = CoreRT_DateTime_lessThan(this, right, &__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
        GC.KeepAlive(this);
        GC.KeepAlive(right);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __retVal != 0;
    }

    /// Determines whether this DateTime instance is less than or equal to another DateTime instance.
    public unsafe bool LessThanOrEqual(RuntimeCoreNet.GeneratedWrappers.CoreDateTime right)
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_lessThanOrEqual", Handle);
        sbyte __retVal = CoreRT_DateTime_lessThanOrEqual(this, right, &__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
        GC.KeepAlive(this);
        GC.KeepAlive(right);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __retVal != 0;
    }

    /// <summary>
    /// Static: each call returns a new wrapper around the handle from native code, or null if none
    /// is returned.
    /// </summary>
    public static unsafe RuntimeCoreNet.GeneratedWrappers.CoreDateTime Max()
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_max", IntPtr.Zero);
        IntPtr __retVal = CoreRT_DateTime_max(&__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle_native);
        RuntimeCoreNet.GeneratedWrappers.CoreDateTime __result = PrivateCreateFromHandle(__retVal);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __result;
    }

    public static unsafe RuntimeCoreNet.GeneratedWrappers.CoreDateTime Min()
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_min", IntPtr.Zero);
        IntPtr __retVal = CoreRT_DateTime_min(&__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle_native);
        RuntimeCoreNet.GeneratedWrappers.CoreDateTime __result = PrivateCreateFromHandle(__retVal);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __result;
    }

    /// <summary>
    /// A new wrapper is created on every call, so two calls give separate objects that IsEqual or
    /// the ordering methods must compare.
    /// </summary>
    public static unsafe RuntimeCoreNet.GeneratedWrappers.CoreDateTime Now()
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_now", IntPtr.Zero);
        IntPtr __retVal = CoreRT_DateTime_now(&__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle_native);
        RuntimeCoreNet.GeneratedWrappers.CoreDateTime __result = PrivateCreateFromHandle(__retVal);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __result;
    }

    /// Removes the number of milliseconds from the current value.
    public unsafe bool Subtract(long milliseconds)
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_subtract", Handle);
        sbyte __retVal = CoreRT_DateTime_subtract(this, milliseconds, &__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
        GC.KeepAlive(this);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __retVal != 0;
    }

    #region public methods

    public unsafe string ToCoreString()
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_toCoreString", Handle);
        // The returned CoreInteropString is converted to a managed string inside the traced span,
        // before EndNativeCall is logged.
        string __retVal = Interop.ConvertString(CoreRT_DateTime_toCoreString(this, &__errorInfoHandle_native));
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
        GC.KeepAlive(this);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __retVal;
    }

    /// Gets a value that represents the date as a file time value.
    public unsafe long ToFileTime()
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_toFileTime", Handle);
        long __retVal = CoreRT_DateTime_toFileTime(this, &__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
        GC.KeepAlive(this);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __retVal;
    }

    /// Returns the OLE date equivalent.
    public unsafe double ToOLE()
    {
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_toOLE", Handle);
        double __retVal = CoreRT_DateTime_toOLE(this, &__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
        GC.KeepAlive(this);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __retVal;
    }

    /// Returns a value that represents the time in UnixMilliseconds.
    public unsafe long ToUnixMilliseconds()
    {
        // Counts milliseconds from the Unix epoch. For example, a value for which this returns
        // 1000 is one second after the epoch, and Add(1000) would raise it to 2000.
        IntPtr __errorInfoHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTime_toUnixMilliseconds", Handle);
        long __retVal = CoreRT_DateTime_toUnixMilliseconds(this, &__errorInfoHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle_native);
        GC.KeepAlive(this);
        // The incoming handle is already NON-CONST in C++.
        Interop.CheckError(__errorInfoHandle_native, true);
        // No cleanup required for return value.
        return __retVal;
    }

    #endregion // public methods
}
