using Esri.ArcGISRuntime.Internal;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <summary>
/// Coded-value kind of contingent value. It shares the base's instance-id table, so one native
/// instance maps to one wrapper.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
internal sealed class CoreContingentCodedValue : CoreContingentValue
{
    private CoreContingentCodedValue(IntPtr handle) : base(handle)
    {
    }

    private CoreContingentCodedValue(IntPtr handle, long instanceId) : base(handle, instanceId)
    {
    }

    /// <summary>
    /// Create a wrapper for a given native handle.
    /// </summary>
    internal static CoreContingentCodedValue PrivateCreateFromHandle(IntPtr handle)
    {
        CoreContingentCodedValue instance = null;
        if (handle != IntPtr.Zero)
        {
            var instanceId = GetCoreInstanceId(handle);
            // If the id is already registered, FromReferenceTable releases the extra native handle
            // and the existing wrapper is returned.
            instance = FromReferenceTable(handle, instanceId) as CoreContingentCodedValue ?? new CoreContingentCodedValue(handle, instanceId);
        }
        return instance;
    }

    // If an instance of a class doesn't use InstanceOwner, then we don't need to worry about coping with multiple threads wanting to create an instance at the same time. We can just always call the private constructor and return the result.
    internal static CoreContingentCodedValue PrivateCreateFromHandleInternal_CoreContingentCodedValue(IntPtr handle, long instanceId)
    {
        // Expects the caller to have already checked the table and read the instance id for this
        // handle.
        return new CoreContingentCodedValue(handle, instanceId);
    }

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ContingentCodedValue_getCodedValue(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Gets the value that satisfies the Contingency.
    /// </summary>
    public unsafe CoreCodedValue CodedValue
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ContingentCodedValue_getCodedValue), Handle);
            IntPtr errorHandle = IntPtr.Zero;
            IntPtr result = CoreRT_ContingentCodedValue_getCodedValue(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            var ret = CoreCodedValue.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return ret;
        }
    }
}
