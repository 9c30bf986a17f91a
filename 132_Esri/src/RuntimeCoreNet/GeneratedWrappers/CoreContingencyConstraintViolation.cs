using Esri.ArcGISRuntime.Internal;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <summary>
/// Owns one native violation handle. Each PrivateCreateFromHandle call builds a separate wrapper;
/// none are shared.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
internal sealed class CoreContingencyConstraintViolation : CoreWrapperBase
{
    private CoreContingencyConstraintViolation(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Destroys the native violation; errors are reported through errorInfoHandle, not thrown.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ContingencyConstraintViolation_destroy), Handle);
        CoreRT_ContingencyConstraintViolation_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// No callbacks are registered, so there is nothing to detach.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Create a wrapper for a given native handle.
    /// </summary>
    internal static CoreContingencyConstraintViolation PrivateCreateFromHandle(IntPtr handle)
    {
        CoreContingencyConstraintViolation instance = null;
        // A zero handle gives null.
        if (handle != IntPtr.Zero)
        {
            instance = new CoreContingencyConstraintViolation(handle);
        }
        return instance;
    }

    // If an instance of a class doesn't use InstanceOwner, then we don't need to worry about coping with multiple threads wanting to create an instance at the same time. We can just always call the private constructor and return the result.
    internal static CoreContingencyConstraintViolation PrivateCreateFromHandleInternal_CoreContingencyConstraintViolation(IntPtr handle)
    {
        // Performs no zero check; the caller must supply a nonzero handle.
        return new CoreContingencyConstraintViolation(handle);
    }

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_ContingencyConstraintViolation_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_ContingencyConstraintViolation_getFieldGroup(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe CoreContingencyConstraintViolationType CoreRT_ContingencyConstraintViolation_getType(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// If the <see cref="CoreContingencyConstraintViolation.Type" /> is <see cref="CoreContingencyConstraintViolationType.ContingencyNotSatisfied" />, gets the field group that was not satisfied.
    /// </summary>
    public unsafe CoreFieldGroup FieldGroup
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ContingencyConstraintViolation_getFieldGroup), Handle);
            IntPtr errorHandle = IntPtr.Zero;
            IntPtr result = CoreRT_ContingencyConstraintViolation_getFieldGroup(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            var ret = CoreFieldGroup.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return ret;
        }
    }

    /// <summary>
    /// Gets the type of this constraint violation.
    /// </summary>
    public unsafe CoreContingencyConstraintViolationType Type
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ContingencyConstraintViolation_getType), Handle);
            IntPtr errorHandle = IntPtr.Zero;
            // The enum is marshalled straight from the native return value, so its numeric values
            // must match the native enumeration.
            CoreContingencyConstraintViolationType result = CoreRT_ContingencyConstraintViolation_getType(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
        }
    }
}
