/*
 * Wraps a native MGRS grid object behind a handle and adds only the label unit setting to
 * CoreGrid. Instances come either from the public constructor, which has the native library create
 * the object, or from the static factories, which adopt an existing handle. Each native call is
 * logged with InteropTrace begin and end records, and its error handle goes to Interop.CheckError
 * after the call.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

using System;

internal sealed class CoreMGRSGrid : CoreGrid
{
    private CoreMGRSGrid(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// A zero handle yields null rather than a wrapper. Any other handle gets a new CoreMGRSGrid
    /// without checking what the native object is.
    /// </summary>
    internal new static CoreMGRSGrid PrivateCreateFromHandle(IntPtr handle)
    {
        CoreMGRSGrid __result = null;
        if (handle != IntPtr.Zero)
            __result = new CoreMGRSGrid(handle);
        return __result;
    }

    // Construct a CoreInterface from an existing handle, used for internal
    // native handles that should crash the application otherwise.
    internal static CoreMGRSGrid PrivateCreateFromHandleInternal_CoreMGRSGrid(IntPtr handle)
    {
        // Unlike PrivateCreateFromHandle, this does not filter out a zero handle and still returns
        // a wrapper.
        return new CoreMGRSGrid(handle);
    }
    
    /// <summary>
    /// Chains to the handle constructor with a zero handle, then stores whatever handle the native
    /// create call returned. If an error handle came back, the wrapper is disposed before
    /// CheckError handles the error.
    /// </summary>
    public CoreMGRSGrid() : this(IntPtr.Zero)
    {
        long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MGRSGrid_create), IntPtr.Zero);
        IntPtr __returnValue = CoreRT_MGRSGrid_create(out var outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, __returnValue, outErrorHandle);
        this.SetHandle(__returnValue);
        if (outErrorHandle != IntPtr.Zero)
            this.Dispose();
        Interop.CheckError(outErrorHandle);
    }
    
    public CoreMGRSGridLabelUnit LabelUnit
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MGRSGrid_getLabelUnit), this.Handle);
            CoreMGRSGridLabelUnit __returnValue = CoreRT_MGRSGrid_getLabelUnit(this, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            // Keeps this wrapper reachable until the native call has returned, because nothing
            // after the handle is passed would otherwise reference it.
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __returnValue;
        }
        set
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_MGRSGrid_setLabelUnit), this.Handle);
            CoreRT_MGRSGrid_setLabelUnit(this, value, out var outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }
    }
    
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MGRSGrid_create", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_MGRSGrid_create(out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MGRSGrid_getLabelUnit", ExactSpelling = true)]
    private static extern unsafe CoreMGRSGridLabelUnit CoreRT_MGRSGrid_getLabelUnit(IntPtr thisHandle, out IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MGRSGrid_setLabelUnit", ExactSpelling = true)]
    private static extern unsafe void CoreRT_MGRSGrid_setLabelUnit(IntPtr thisHandle, CoreMGRSGridLabelUnit value, out IntPtr outErrorHandle);

}
