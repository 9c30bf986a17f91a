using Esri.ArcGISRuntime.Internal;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <summary>
/// Owns one native contingency handle. Wrappers are not shared: every PrivateCreateFromHandle call
/// builds a new one, so two wrappers may refer to the same native contingency.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
internal sealed class CoreContingency : CoreWrapperBase
{
    private CoreContingency(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Destroys the native contingency. Errors come back through errorInfoHandle rather than being
    /// thrown here.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Contingency_destroy), Handle);
        CoreRT_Contingency_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// This wrapper registers no callbacks, so there is nothing to detach.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Create a wrapper for a given native handle.
    /// </summary>
    internal static CoreContingency PrivateCreateFromHandle(IntPtr handle)
    {
        CoreContingency instance = null;
        // A zero handle gives null.
        if (handle != IntPtr.Zero)
        {
            instance = new CoreContingency(handle);
        }
        return instance;
    }

    // If an instance of a class doesn't use InstanceOwner, then we don't need to worry about coping with multiple threads wanting to create an instance at the same time. We can just always call the private constructor and return the result.
    internal static CoreContingency PrivateCreateFromHandleInternal_CoreContingency(IntPtr handle)
    {
        // No zero check here: callers must pass a nonzero handle.
        return new CoreContingency(handle);
    }

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_Contingency_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe int CoreRT_Contingency_getContingencyId(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_Contingency_getIsRetired(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_Contingency_getSubtype(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_Contingency_getValues(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Gets the ID for this <see cref="Contingency" /> (unique within the feature class).
    /// </summary>
    public unsafe int ContingencyId
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Contingency_getContingencyId), Handle);
            IntPtr errorHandle = IntPtr.Zero;
            // The id is returned only after CheckError, so a native error never yields a value.
            int result = CoreRT_Contingency_getContingencyId(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
        }
    }

    /// <summary>
    /// Returns true for a <see cref="Contingency" /> that is retired. Retired contingencies are constraints that are no longer used in new data, but are present on existing features.
    /// </summary>
    public unsafe bool IsRetired
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Contingency_getIsRetired), Handle);
            IntPtr errorHandle = IntPtr.Zero;
            // The native flag is a signed byte; any nonzero value means retired.
            bool result = CoreRT_Contingency_getIsRetired(this, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return result;
        }
    }

    /// <summary>
    /// Gets the subtype of this feature that is associated with the contingency.
    /// </summary>
    public unsafe CoreFeatureSubtype Subtype
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Contingency_getSubtype), Handle);
            IntPtr errorHandle = IntPtr.Zero;
            IntPtr result = CoreRT_Contingency_getSubtype(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            var ret = CoreFeatureSubtype.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return ret;
        }
    }

    /// <summary>
    /// Gets the set of values for this contingency.
    /// </summary>
    public unsafe CoreDictionary Values
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_Contingency_getValues), Handle);
            IntPtr errorHandle = IntPtr.Zero;
            IntPtr result = CoreRT_Contingency_getValues(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            var ret = CoreDictionary.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return ret;
        }
    }
}
