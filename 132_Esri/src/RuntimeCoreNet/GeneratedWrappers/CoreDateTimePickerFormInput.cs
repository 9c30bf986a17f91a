using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Security;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers;

/// Represents a selection based on a an editable field that is a data picker or time picker.
internal sealed class CoreDateTimePickerFormInput : CoreFormInput
{
    #region Native implementation

    #region Pinvokes

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe sbyte CoreRT_DateTimePickerFormInput_getIncludeTime(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DateTimePickerFormInput_getMax(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe IntPtr CoreRT_DateTimePickerFormInput_getMin(IntPtr thisHandle, IntPtr* outErrorHandle);

    #endregion

    #endregion

    /// <summary>
    /// A zero handle maps to null, so callers get null rather than a wrapper around no native
    /// object.
    /// </summary>
    internal static RuntimeCoreNet.GeneratedWrappers.CoreDateTimePickerFormInput PrivateCreateFromHandle(IntPtr handle)
    {
        RuntimeCoreNet.GeneratedWrappers.CoreDateTimePickerFormInput value = default(RuntimeCoreNet.GeneratedWrappers.CoreDateTimePickerFormInput);
        if (handle != IntPtr.Zero)
        {
            value = new RuntimeCoreNet.GeneratedWrappers.CoreDateTimePickerFormInput(handle);
        }
        return value;
    }

    // Private constructor.
    internal static RuntimeCoreNet.GeneratedWrappers.CoreDateTimePickerFormInput PrivateCreateFromHandleInternal_CoreDateTimePickerFormInput(IntPtr handle)
    {
        return new RuntimeCoreNet.GeneratedWrappers.CoreDateTimePickerFormInput(handle);
    }

    private CoreDateTimePickerFormInput(IntPtr handle) : base(handle)
    {
    }

    /// Determines whether the date picker allows users to also select time.
    public unsafe bool IncludeTime
    {
        // The native sbyte is read as true for any nonzero value.
        get
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTimePickerFormInput_getIncludeTime", Handle);
            sbyte __retVal = CoreRT_DateTimePickerFormInput_getIncludeTime(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

            // Keeps this input reachable until the native call has returned, so its handle cannot
            // be destroyed during the call.
            GC.KeepAlive(this);
            // The incoming handle is already NON-CONST in C++.
            Interop.CheckError(errorHandle, true);
            // No cleanup required for return value.
            return __retVal != 0;
        }
    }

    /// Gets the maximum allowed date for the picker.
    public unsafe RuntimeCoreNet.GeneratedWrappers.CoreDateTime Max
    {
        // Each read returns a new CoreDateTime wrapper, or null when native code gives a zero
        // handle. Callers must allow for the bound being absent.
        get
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTimePickerFormInput_getMax", Handle);
            IntPtr __retVal = CoreRT_DateTimePickerFormInput_getMax(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
            RuntimeCoreNet.GeneratedWrappers.CoreDateTime __result = RuntimeCoreNet.GeneratedWrappers.CoreDateTime.PrivateCreateFromHandle(__retVal);

            GC.KeepAlive(this);
            // The incoming handle is already NON-CONST in C++.
            Interop.CheckError(errorHandle, true);
            // No cleanup required for return value.
            return __result;
        }
    }
    /// Gets the minimum allowed date for the picker.
    public unsafe RuntimeCoreNet.GeneratedWrappers.CoreDateTime Min
    {
        // Same rules as Max: a fresh wrapper on every read, and null when no minimum handle is
        // returned.
        get
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_DateTimePickerFormInput_getMin", Handle);
            IntPtr __retVal = CoreRT_DateTimePickerFormInput_getMin(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, errorHandle);
            RuntimeCoreNet.GeneratedWrappers.CoreDateTime __result = RuntimeCoreNet.GeneratedWrappers.CoreDateTime.PrivateCreateFromHandle(__retVal);

            GC.KeepAlive(this);
            // The incoming handle is already NON-CONST in C++.
            Interop.CheckError(errorHandle, true);
            // No cleanup required for return value.
            return __result;
        }
    }
}
