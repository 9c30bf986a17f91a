using Esri.ArcGISRuntime.Internal;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <summary>
/// Range kind of contingent value. Either bound may be null, which leaves that end of the range
/// open.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
internal sealed class CoreContingentRangeValue : CoreContingentValue
{
    private CoreContingentRangeValue(IntPtr handle) : base(handle)
    {
    }

    private CoreContingentRangeValue(IntPtr handle, long instanceId) : base(handle, instanceId)
    {
    }

    /// <summary>
    /// Create a wrapper for a given native handle.
    /// </summary>
    internal static CoreContingentRangeValue PrivateCreateFromHandle(IntPtr handle)
    {
        CoreContingentRangeValue instance = null;
        if (handle != IntPtr.Zero)
        {
            var instanceId = GetCoreInstanceId(handle);
            // An existing wrapper for this id is returned, and the duplicate native handle is
            // released.
            instance = FromReferenceTable(handle, instanceId) as CoreContingentRangeValue ?? new CoreContingentRangeValue(handle, instanceId);
        }
        return instance;
    }

    // If an instance of a class doesn't use InstanceOwner, then we don't need to worry about coping with multiple threads wanting to create an instance at the same time. We can just always call the private constructor and return the result.
    internal static CoreContingentRangeValue PrivateCreateFromHandleInternal_CoreContingentRangeValue(IntPtr handle, long instanceId)
    {
        // The caller must already have checked the table and read the instance id.
        return new CoreContingentRangeValue(handle, instanceId);
    }

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ContingentRangeValue_getMaxValue(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ContingentRangeValue_getMinValue(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Gets the maximum value of a range satisfying the contingency. Null for unbounded.
    /// </summary>
    public unsafe CoreElement MaxValue
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ContingentRangeValue_getMaxValue), Handle);
            IntPtr errorHandle = IntPtr.Zero;
            IntPtr result = CoreRT_ContingentRangeValue_getMaxValue(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            // Min and max come from separate native calls, so a range is read as two independent
            // values.
            var ret = CoreElement.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return ret;
        }
    }

    /// <summary>
    /// Gets the minimum value of a range satisfying the contingency. Null for unbounded.
    /// </summary>
    public unsafe CoreElement MinValue
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ContingentRangeValue_getMinValue), Handle);
            IntPtr errorHandle = IntPtr.Zero;
            IntPtr result = CoreRT_ContingentRangeValue_getMinValue(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            var ret = CoreElement.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return ret;
        }
    }
}
